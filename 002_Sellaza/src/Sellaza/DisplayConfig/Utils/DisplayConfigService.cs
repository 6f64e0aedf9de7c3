/*
 * Applies display setups through the `Driver` wrapper and builds the display and EDID choices a
 * settings view shows. `GetDisplayInfos` and `GetEdids` read the GPUs, displays, current
 * arrangement and stored EDID files into `DisplayInfo` and `DisplayConfiguration` objects.
 * `SetDisplayConfiguration` then takes the user's picks back from `SetConfigurationsViewModel` and
 * writes EDIDs, Mosaic grids or per-display modes. EDID profiles are kept as XML files in one
 * fixed folder, reached only through `GetEdidPath`, which warns the user once per process when
 * that folder is absent.
 */
using Sellaza.DisplayConfig.Models;
using Sellaza.DisplayConfig.ViewModels;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sellaza.DisplayConfig.Utils;

public class DisplayConfigService
{

    /// <summary>
    /// Fixed folder holding the EDID profile files; every file operation here combines its names
    /// with this path.
    /// </summary>
    private const string FIXED_EDID_PATH = @"C:\Program Files\Zenrolio\PB_Menu\Quad DVI SDI Modes\QuadroEdids";



    /// <summary>
    /// Branches on `vm.SingleGpu`: the two-GPU path spans one mode over every connected display,
    /// while the single-GPU path configures up to four selected outputs one by one.
    /// </summary>
    public static void SetDisplayConfiguration(SetConfigurationsViewModel vm)
    {

        if (!vm.SingleGpu)
        {
            var allDisplays = Driver.GetAllDisplays().Where(d => d.IsConnected).ToArray();

            var selectedDisplays = vm.TwoGpuDisplayInfo;
            var selectedConfig = selectedDisplays.SelectedConfiguration;

            // The chosen EDID is converted with `MakeCoo` and written to every connected display,
            // so all outputs of the grid report the same modes before Mosaic is set.
            if (selectedDisplays.FixEdid && selectedConfig != null)
            {
                var displayEdid = Edid.FromHex(selectedDisplays.SelectedConfiguration.EdidString);

                displayEdid?.MakeCoo();
                foreach (var d in allDisplays)
                {
                    d.SetEdid(displayEdid);
                }
            }

            if (selectedConfig != null)
            {
                // Refresh is passed in thousandths of a hertz, truncated with `Floor`; 60 Hz
                // becomes 60000.
                Driver.SetMosaic(allDisplays, selectedConfig.Width, selectedConfig.Height,
                    (int)Math.Floor(selectedConfig.RefreshRate * 1000));
            }

        }
        else
        {

            var useMosaic = vm.IsInMosaic;

            // Keeps entries that have a real mode or the disable option, and only the first four
            // of those in list order.
            var displays = vm.DisplayInfos
                .Where(di => di.SelectedConfiguration != null &&
                    (di.SelectedConfiguration.Width > 0 || di.SelectedConfiguration.IsDisableOption))
                .Take(4);

            var allGpus = Driver.GetPhysicalGpus();

            var allDisplays = allGpus.SelectMany(g => g.GetDisplays())
                .ToArray();



            // With fewer than four displays across all GPUs, nothing is changed at all.
            if (allDisplays.Length >= 4)
            {
                var disp = new List<Display>();
                var configs = new List<ScreenConfig>();

                foreach (var d in displays)
                {
                    if (d.SelectedConfiguration.IsDisableOption)
                    {
                        // A disabled entry has its EDID cleared on the display with the same id
                        // and adds no `ScreenConfig`.
                        allDisplays.FirstOrDefault(d1 => d1.DisplayId == d.DisplayId)?.ClearEdid();
                    }
                    else
                    {
                        disp.Add(allDisplays.FirstOrDefault(d1 => d1.DisplayId == d.DisplayId));

                        Edid edid = Edid.FromHex(d.SelectedConfiguration.EdidString);

                        edid?.MakeCoo();

                        // Refresh is rounded here rather than truncated, so 59.94 becomes 59940.
                        var config = new ScreenConfig()
                        {
                            Display = d.DisplayId,
                            Width = d.SelectedConfiguration.Width,
                            Height = d.SelectedConfiguration.Height,
                            RefreshRate1k = (int)Math.Round(d.SelectedConfiguration.RefreshRate * 1000),
                            IsInterlaced = false,
                            Edid = edid,
                        };
                        configs.Add(config);
                    }
                }

                if (useMosaic && configs.Count > 0)
                {
                    // The grid takes the mode of the first enabled entry for every display. With
                    // every entry disabled there is no mode for a grid, so it is applied as without Mosaic.
                    Driver.SetMosaic(disp.ToArray(), configs[0].Width, configs[0].Height, configs[0].RefreshRate1k);
                }
                else
                {
                    // The grid is torn down before per-display modes are applied, so each display
                    // gets its own `ScreenConfig`.
                    Driver.ClearMosaic();
                    Driver.ApplyDisplayConfigs(configs.ToArray());
                }
            }
        }
    }

    /// <summary>
    /// Walks the same first four qualifying entries as the single-GPU path and clears the EDID of
    /// disabled ones. It indexes `GetAllDisplays` by `Index - 1`, which relies on `Index` being the
    /// one-based location set in `GetDisplayInfos`.
    /// </summary>
    public static void SetMosaic(
        SetConfigurationsViewModel vm)
    {
        var displays = vm.DisplayInfos
            .Where(di => di.SelectedConfiguration != null &&
                (di.SelectedConfiguration.Width > 0 || di.SelectedConfiguration.IsDisableOption))
            .Take(4);

        var allDisplays = Driver.GetAllDisplays();

        var res = new List<Display>();
        var arrangedWidth = 0;
        var arrangedHeight = 0;
        var arrangedRefresh = 0;

        foreach (var disp in displays)
        {
            if (disp.SelectedConfiguration.IsDisableOption)
            {
                allDisplays[disp.Index - 1].ClearEdid();
            }
            else
            {
                // Only the first enabled entry's mode is recorded, with refresh rounded to whole
                // hertz.
                if (arrangedWidth == 0)
                {
                    arrangedWidth = disp.SelectedConfiguration.Width;
                    arrangedHeight = disp.SelectedConfiguration.Height;
                    arrangedRefresh = (int)Math.Round(disp.SelectedConfiguration.RefreshRate);
                }
            }
        }
    }

    /// <summary>
    /// Lists the current mode and EDID of each connected, in-use display found in the driver
    /// arrangement. Displays without an EDID, or missing from every arrangement group, are skipped.
    /// </summary>
    public static List<Models.DisplayConfiguration> GetEdids()
    {
        var ret = new List<Models.DisplayConfiguration>();

        var arrangement = Driver.GetArrangement();

        var gpuCount = 0;

        var gpus = Driver.GetPhysicalGpus();
        for (var j = 0; j < gpus.Length; j++)
        {
            Gpu g = gpus[j];
            gpuCount++;



            var displays = g.GetDisplays();
            for (var i = 0; i < displays.Length; i++)
            {
                var d = displays[i];
                if (d.IsConnected && d.IsInUse)
                {
                    var edid = d.GetEdid();
                    if (edid != null)
                    {
                        // Finds the arrangement group that contains this display, then the
                        // display's own entry, which carries its width and height.
                        var group = arrangement.FirstOrDefault(g => g.Displays.Any(d1 => d1.Display.DisplayId == d.DisplayId));
                        var dispConfig = group?.Displays.FirstOrDefault(d1 => d1.Display.DisplayId == d.DisplayId);

                        if (dispConfig != null)
                        {
                            // The GPU name and the one-based GPU counter are added only when more
                            // than one GPU exists, e.g. "Output 2 on <name> (1)".
                            var name = Driver.GetPhysicalGpus().Count() > 1
                                ? $"Output {d.Id + 1} on {g.GetName()} ({gpuCount})"
                                : $"Output {d.Id + 1}";
                            // Refresh is reduced to hundredths: 59940 becomes 5994 by integer
                            // division, then 59.94.
                            var config = new Models.DisplayConfiguration(dispConfig.Width, dispConfig.Height,
                                group.RefreshRate1K / 10 / 100d, false, name);
                            config.EdidString = edid.MakeCoo().ToHex();
                            ret.Add(config);
                        }
                    }
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// Returns the EDID folder or null. The message box appears at most once per process, because
    /// the static flag stays set after the first miss.
    /// </summary>
    public static String GetEdidPath()
    {
        if (!Directory.Exists(FIXED_EDID_PATH))
        {
            if (!DisplayConfigService.YouHaveBeenWarned)
            {
                YouHaveBeenWarned = true;
                MessageBox.Show($"Missing EDID storage located at {FIXED_EDID_PATH}. You will not be able to use EDID profiles. Install the latest PB Menu to fix this problem.",
                    "EDID Storage Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return null;
        }


        return FIXED_EDID_PATH;
    }

    private static bool YouHaveBeenWarned = false;

    /// <summary>
    /// Returns true only when the folder exists and the profile file was found and deleted.
    /// </summary>
    public static bool DeleteFixEdidConfig(Models.DisplayConfiguration config)
    {
        var edidPath = GetEdidPath();
        if (edidPath != null)
        {
            var path = Path.Combine(edidPath, config.FixEdidFileName);
            if (File.Exists(path))
            {
                File.Delete(path);
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// Rewrites the profile's hex EDID as XML under its file name. An existing file is overwritten,
    /// and nothing is written when the folder is missing.
    /// </summary>
    public static void SaveFixEdidConfig(Models.DisplayConfiguration config)
    {
        var edidPath = GetEdidPath();
        if (edidPath != null)
        {

            var path = Path.Combine(edidPath, config.FixEdidFileName);

            var edid = Edid.FromHex(config.EdidString);
            File.WriteAllText(path, edid.ToXml());

        }
    }

    /// <summary>
    /// Lazily yields one configuration per file whose name matches the pattern and whose content
    /// parses as an EDID XML. Any other files are skipped without notice.
    /// </summary>
    public static IEnumerable<Models.DisplayConfiguration> GetFixEdidConfigs()
    {
        var edidPath = GetEdidPath();
        if (edidPath != null)
        {
            var files = Directory.EnumerateFiles(edidPath);
            foreach (var file in files)
            {

                var fileName = Path.GetFileName(file);

                var match = System.Text.RegularExpressions.Regex.Match(fileName, @"(?:[0-9]+_)?([0-9]+)x([0-9]+)@([0-9]+)(?:_([a-zA-Z0-9 @_\-\.]+))?\.edid");

                if (match.Success)
                {
                    object data = null;

                    try
                    {
                        // A read failure leaves `data` null, and the file then yields only if
                        // `FromXml` still returns an EDID.
                        data = File.ReadAllText(file);
                    }
                    catch (Exception e)
                    {
                        //Who cares?
                    }

                    var edid = Edid.FromXml(Conversions.ToString(data));
                    if (edid != null)
                    {
                        int width = int.Parse(match.Groups[1].ToString());
                        int height = int.Parse(match.Groups[2].ToString());
                        int refreshRate = int.Parse(match.Groups[3].ToString());

                        var customName = "";
                        // The pattern always has four groups, so this branch is always taken. When
                        // no name was captured, group 4 gives an empty string.
                        if (match.Groups.Count > 4)
                        {
                            customName = match.Groups[4].ToString();
                        }

                        var config = new Models.DisplayConfiguration(width, height, refreshRate, false, customName);
                        config.EdidString = edid.ToHex();
                        yield return config;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns eight slots: the first min(display count, 8) hold each display's connection state in
    /// `GetAllDisplays` order, and the rest stay false.
    /// </summary>
    public static bool[] GetDisplayArrangementInGpu()
    {
        var gpus = Driver.GetPhysicalGpus().Select(g => new { Gpu = g, Displays = g.GetDisplays().ToArray() }).ToArray();

        var allDisplays = Driver.GetAllDisplays();

        var displayCount = allDisplays.Length;

        if (displayCount > 8) displayCount = 8;

        var ret = new bool[8];

        for (var i = 0; i <= displayCount - 1; i++)
        {
            if (allDisplays[i].IsConnected)
            {
                ret[i] = true;
            }
            else
            {
                ret[i] = false;
            }
        }

        return ret;
    }

    /// <summary>
    /// Lazily builds at most four `DisplayInfo` objects, one per occupied location on one chosen
    /// GPU, in location order.
    /// </summary>
    public static IEnumerable<DisplayInfo> GetDisplayInfos([Optional, DefaultParameterValue(true)] object includeCurrentAndOffline)
    {



        var gpus = Driver.GetPhysicalGpus().Select(g => new { Gpu = g, Displays = g.GetDisplays().ToArray() }).ToArray();

        var targetGpu = gpus.Where(x => x.Displays.Count(d => d.IsConnected) > 0).ToArray();
        Display[] allDisplays;

        // Uses the GPU only when exactly one has a connected display. Otherwise it falls back to
        // the GPU with the lowest bus id.
        if (targetGpu.Length == 1)
        {
            allDisplays = targetGpu[0].Displays;
        }
        else
        {
            allDisplays = gpus.OrderBy(g => g.Gpu.GetBusId()).First().Displays;
        }

        var arrangement = Driver.GetArrangement();

        // Displays with a negative location are left out. Displays sharing a location form one
        // group, and the group's connected member, or else its first, represents it.
        var arranged = allDisplays
            .Where(d => d.GetLocation() >= 0)
            .GroupBy(d => d.GetLocation())
            .OrderBy(k => k.Key);

        var arrangedArray = arranged.ToArray();

        var arrangedList = arrangedArray.ToList();

        // For this one GPU name, when more than four locations exist, the fourth location is
        // dropped, so the fifth takes its place among the four results.
        if (DisplayConfigService.GetGpuName().Equals("Quadro RTX 6000") && arrangedArray.Length > 4)
        {
            arrangedList.RemoveAt(3);
        }

        var max = 4;

        foreach (var a in arrangedList)
        {
            var displays = a.ToArray();
            var d = displays.FirstOrDefault(l => l.IsConnected) ?? displays.First();

            var di = new DisplayInfo();

            di.IsInUse = d.IsInUse;
            di.Index = a.Key + 1;

            di.DisplayId = d.DisplayId;
            di.PhysicallyConnected = d.IsConnected;


            var edid = d.GetEdid();
            var edidDirect = d.GetEdidDirect();
            di.EdidPresent = false;
            // An EDID counts as present when it differs from the one read directly from the
            // display, or when it is marked `IsCoo`.
            if (edid != null)
            {
                if (edidDirect != null && !edid.Equals(edidDirect))
                {
                    di.EdidPresent = true;
                }
                else if (edid.IsCoo)
                {
                    di.EdidPresent = true;
                }
            }




            var configs = new List<Models.DisplayConfiguration>();

            if (d.IsConnected || d.GetEdid() != null)
            {
                var modes = Driver.GetDisplayModes(d);

                foreach (var mode in modes)
                {
                    configs.Add(new Models.DisplayConfiguration(mode.Width, mode.Height, mode.RefreshRate1k / 1000d));
                }
            }

            var edids = new List<Models.DisplayConfiguration>();
            // Stored EDID profiles are re-read from disk for each display, and each display gets
            // its own list.
            edids.AddRange(DisplayConfigService.GetFixEdidConfigs());


            if (d.IsInUse)
            {
                if (arrangement != null)
                {
                    foreach (var g in arrangement)
                    {
                        var conf = g.Displays.FirstOrDefault(d1 => d1.Display.Equals(d));

                        if (conf != null)
                        {
                            di.CurrentConfiguration = new Models.DisplayConfiguration(conf.Width, conf.Height, g.RefreshRate1K / 1000d, true);
                            break;
                        }
                    }
                }
            }

            if (Conversions.ToBoolean(includeCurrentAndOffline))
            {
                // The order produced is: current mode first (unless it goes to the EDID list),
                // then the default empty configuration, then the driver modes.
                configs.Insert(0, new Models.DisplayConfiguration());
                if (di.CurrentConfiguration != null)
                {

                    // A current mode that comes from an EDID override is placed first among the
                    // EDID choices, with that EDID's hex attached.
                    if (di.EdidPresent)
                    {
                        di.CurrentConfiguration.EdidString = d.GetEdid().ToHex();
                        edids.Insert(0, di.CurrentConfiguration);
                    }
                    else
                    {
                        configs.Insert(0, di.CurrentConfiguration);
                    }

                }
            }


            di.ResConfigs = configs.ToArray();
            di.EdidConfigs = edids.ToArray();





            yield return di;

            // The count only falls after a result is yielded, so the enumeration stops after the
            // fourth item even if more locations remain.
            max--;
            if (max <= 0)
            {
                yield break;
            }
        }
    }

    /// <summary>
    /// Needs at least one GPU, since `First` throws on an empty array. The driver number is divided
    /// by 100 and shown with up to two decimals, so 53714 reads "537.14".
    /// </summary>
    public static string GetDriverVersion()
    {
        var gpus = Driver.GetPhysicalGpus();

        var gpuName = "";

        if (gpus.Length == 1)
        {
            gpuName = gpus.First().GetName();
        }
        else
        {
            gpuName = Conversions.ToString(gpus.Length) + "x " + gpus.First().GetName();
        }

        return string.Format(System.Globalization.CultureInfo.InvariantCulture,
            "Nvidia Driver {0:0.##} on {1}", Driver.GetDriverVersion() / 100d, gpuName);
    }

    /// <summary>
    /// Gives the first GPU's name, prefixed with the count when several exist, e.g. "2x
    /// &lt;name&gt;". This string is compared by `GetDisplayInfos`.
    /// </summary>
    public static string GetGpuName()
    {
        var gpus = Driver.GetPhysicalGpus();

        var gpuName = "";

        if (gpus.Length == 1)
        {
            gpuName = gpus.First().GetName();
        }
        else
        {
            gpuName = Conversions.ToString(gpus.Length) + "x " + gpus.First().GetName();
        }

        return gpuName;
    }


}
