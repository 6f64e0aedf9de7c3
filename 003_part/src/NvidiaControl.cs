/*
 * Wraps the NVIDIA display driver API in managed types: small geometry holders, an EDID byte
 * buffer with hex and XML conversion, wrappers for physical GPUs and displays, and plain
 * configuration records for screens and display groups. Driver is the static entry point; its type
 * initializer calls NvAPI_Initialize before any of its static methods run. The Driver and Display
 * methods that query or change the driver hold an NvapiLock for their whole body through a using
 * block. ScreenConfig values read from EDID timings can be intersected across displays to find
 * modes they all share.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


/// <summary>
/// Mutable rectangle whose ToString puts size first and origin second, so 1920x1080 at 0/0 prints
/// as [1920x1080@0/0].
/// </summary>
public class PosRect {

    public int X;

    public int Y;

    public int Width;

    public int Height;

    public PosRect(int x, int y, int width, int height) {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    public override string ToString() {
        return string.Format("[{0}x{1}@{2}/{3}]", Width, Height, X, Y);
    }
}

public class Position {

    public int X;

    public int Y;

    public Position(int x, int y) {
        X = x;
        Y = y;
    }

    public override string ToString() {
        return string.Format("[{0}/{1}]", X, Y);
    }
}

/// <summary>
/// Width and height pair, also used as the result of the EDID active-area decoding.
/// </summary>
public class Size {

    public int Width;

    public int Height;

    public Size(int width, int height) {
        Width = width;
        Height = height;
    }

    public override string ToString() {
        return string.Format("[{0}x{1}]", Width, Height);
    }
}

public partial class EdidDetailedTiming {

    private Size mActive;

    private Size mBlanking;

    private Size mSyncOffset;

    private Size mSyncPulse;

    private bool mInterlaced;

    /// <summary>
    /// Pixel clock in units of 10 kHz; VerticalRefresh multiplies it by 10000 to get hertz.
    /// </summary>
    private int mPixelClock10k;

    public int ActiveWidth {
        get { return mActive.Width; }
    }

    public int ActiveHeight {
        get { return mActive.Height; }
    }

    public int Width {
        get { return mActive.Width; }
    }

    /// <summary>
    /// For interlaced timings the stored active height is doubled, so a stored 540 reports 1080,
    /// while ActiveHeight keeps returning 540.
    /// </summary>
    public int Height {
        get { return mActive.Height * (mInterlaced ? 2 : 1); }
    }

    public bool IsInterlaced {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get { return mInterlaced; }
    }

    /// <summary>
    /// Refresh rate is pixels per second divided by total pixels per frame, blanking included. For
    /// a clock of 14850, 1080+45 lines and 1920+280 columns: 148,500,000 / (1125 * 2200) = 60.
    /// </summary>
    public double VerticalRefresh {
        get {
            double pixelClock = mPixelClock10k * 10000;
            int totalPixels = (mActive.Height + mBlanking.Height) * (mActive.Width + mBlanking.Width);
            // A timing with zero active and blanking sizes would divide by zero, so it reports 0
            // instead.
            if (totalPixels == 0) {
                return 0d;
            }
            return pixelClock / totalPixels;
        }
    }

}

public partial class Edid : System.IEquatable<Edid> {

    /// <summary>
    /// IsCoo compares these two values with bytes 8 and 9 of the EDID data.
    /// </summary>
    private sbyte EDID_VENDOR_CODE_COO8 = 13;

    private sbyte EDID_VENDOR_CODE_COO9 = -17;

    private static int EDID_DATA_OFFSET_EDID_START = 0;

    private static int EDID_DATA_OFFSET_VERSION_MAJOR = 18;

    private static int EDID_DATA_OFFSET_VERSION_MINOR = 19;

    private static int EDID_DATA_OFFSET_DETAILED_TIMING1 = 54;

    private static int EDID_DATA_OFFSET_DETAILED_TIMING2 = 72;

    private static int EDID_DATA_OFFSET_DETAILED_TIMING3 = 90;

    private static int EDID_DATA_OFFSET_DETAILED_TIMING4 = 108;

    /// <summary>
    /// These are the same offsets as the DETAILED_TIMING constants, and all four lie in the
    /// base 128-byte block.
    /// </summary>
    private static int[] EDID_DATA_OFFSET_TIMING_GROUPS = new int[] { EDID_DATA_OFFSET_DETAILED_TIMING1, EDID_DATA_OFFSET_DETAILED_TIMING2, EDID_DATA_OFFSET_DETAILED_TIMING3, EDID_DATA_OFFSET_DETAILED_TIMING4 };

    public static int EDID_SIZE_BLOCK = 128;

    public static int EDID_EXTENSIONS_MAX = 3;

    /// <summary>
    /// 512 bytes is the 128-byte base block plus EDID_EXTENSIONS_MAX (3) extension blocks of 128
    /// bytes each.
    /// </summary>
    public static int EDID_SIZE_TOTAL = 512;

    /// <summary>
    /// Holds the full 512-byte image; bytes not supplied by the input stay zero.
    /// </summary>
    private byte[] m_data = new byte[EDID_SIZE_TOTAL];

    private Edid() {
    }

    /// <summary>
    /// Returns null for null input or fewer than 256 hex characters (one 128-byte block). Each pair
    /// of characters becomes one byte, and input past 1024 characters (512 bytes) is ignored.
    /// </summary>
    public static Edid FromHex(string hexData) {
        if (hexData == null || hexData.Length < 256) {
            return null;
        }
        byte[] data = new byte[EDID_SIZE_TOTAL];
        int byteIndex = 0;
        // Reads two characters per step, so an odd-length string makes the final Substring call
        // throw.
        for (int charIndex = 0; charIndex < hexData.Length && charIndex < 1024; charIndex += 2) {
            data[byteIndex] = Convert.ToByte(hexData.Substring(charIndex, 2), 16);
            byteIndex++;
        }
        return FromBinary(data);
    }

    /// <summary>
    /// Takes the first DataBlock element's hex text and accepts it only when it is exactly 256
    /// characters, so only the base block is loaded from XML.
    /// </summary>
    public static Edid FromXml(string xmlData) {
        Match match = Regex.Match(xmlData, "<DataBlock>([0-9A-Fa-f]+)</DataBlock>");
        if (!match.Success || match.Groups.Count != 2) {
            return null;
        }
        if (match.Groups[1].Value.Length != 256) {
            return null;
        }
        return FromHex(match.Groups[1].Value);
    }

    /// <summary>
    /// Returns a new 512-byte array, so callers can change it without touching this instance.
    /// </summary>
    public byte[] ToBinary() {
        byte[] data = new byte[EDID_SIZE_TOTAL];
        m_data.CopyTo(data, 0);
        return data;
    }

    /// <summary>
    /// Writes only the first 128 bytes as uppercase hex, giving the 256 characters that FromXml
    /// requires.
    /// </summary>
    public string ToHex() {
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < EDID_SIZE_BLOCK; i++) {
            builder.AppendFormat("{0:X2}", m_data[i]);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Embeds ToHex output in a fixed XML template whose ExtensionBlock text is a constant, so
    /// extension bytes in m_data are not written out.
    /// </summary>
    public string ToXml() {
        return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<!DOCTYPE xedid>\n<EdidLib>\n<Edid EdidName=\"CustomTiming\">\n<Created>2016-01-29T21:09:44</Created>\n<Modified>2016-01-29T21:12:31</Modified>\n<Comment></Comment>\n<Flags>0</Flags>\n<DataBlock>" + ToHex()
            + "</DataBlock>\n<ExtensionBlock>0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000</ExtensionBlock>\n</Edid>\n</EdidLib>\n";
    }

    /// <summary>
    /// The casts make the negative sbyte constant compare as its unsigned byte value against the
    /// raw data.
    /// </summary>
    public bool IsCoo {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get {
            return (byte)EDID_VENDOR_CODE_COO8 == m_data[8] && (byte)EDID_VENDOR_CODE_COO9 == m_data[9];
        }
    }

    public byte VersionMajor {
        get { return m_data[EDID_DATA_OFFSET_VERSION_MAJOR]; }
        set { m_data[EDID_DATA_OFFSET_VERSION_MAJOR] = value; }
    }

    public byte VersionMinor {
        get { return m_data[EDID_DATA_OFFSET_VERSION_MINOR]; }
        set { m_data[EDID_DATA_OFFSET_VERSION_MINOR] = value; }
    }

    /// <summary>
    /// Returns null for an index outside 0..3. Each dimension is 12 bits: the low 8 bits come from
    /// one byte and the high 4 bits from the upper nibble of another, shifted left 4. With
    /// data[offset+2]=0x80 and data[offset+4]=0x70: 0x700 | 0x80 = 0x780 = 1920.
    /// </summary>
    public Size GetDetailedTimingActiveArea(int detailedTimingIndex) {
        if (detailedTimingIndex < 0 || detailedTimingIndex > 3) {
            return null;
        }
        int offset = EDID_DATA_OFFSET_TIMING_GROUPS[detailedTimingIndex];
        byte[] data = m_data;
        return new Size((data[offset + 4] & 0xF0) << 4 | data[offset + 2], (data[offset + 7] & 0xF0) << 4 | data[offset + 5]);
    }

    public override string ToString() {
        return "edid";
    }

}

public partial class Display : System.IComparable<Display>, System.IEquatable<Display> {

    private byte[] _infoBytes;

    /// <summary>
    /// Reads the EDID and writes it back through SetEdid inside a single lock scope; nothing is
    /// written when the read returns null.
    /// </summary>
    public void FixEdid() {
        using (new NvapiLock()) {
            Edid edid = GetEdid();
            if (edid == null) {
                return;
            }
            SetEdid(edid);
        }
    }

    /// <summary>
    /// Returns true only when both GetEdid and GetEdidDirect return data and the two differ; a
    /// failed read on either side gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsFixedEdid() {
        using (new NvapiLock()) {
            Edid edid = GetEdid();
            Edid directEdid = GetEdidDirect();
            if (edid == null || directEdid == null) {
                return false;
            }
            if (edid.Equals(directEdid)) {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Orders displays by ascending location, the same key GetAllDisplays sorts by and Id returns.
    /// </summary>
    public virtual int CompareTo(Display other) {
        int otherLocation = other.GetLocation();
        int location = GetLocation();
        if (otherLocation > location) {
            return -1;
        }
        return otherLocation < location ? 1 : 0;
    }

    public int Id {
        get { return GetLocation(); }
    }

    public override string ToString() {
        return string.Format("Display location<{0}>", GetLocation());
    }

}

/// <summary>
/// Width and Height start at -1 and grid position at 0/0 until a caller sets them.
/// </summary>
public class DisplayConfiguration {

    public Display Display;

    public int GridPosX;

    public int GridPosY;

    public int Width;

    public int Height;

    public bool SwapWidthHeight;

    public DisplayConfiguration() {
        GridPosX = 0;
        GridPosY = 0;
        Width = -1;
        Height = -1;
        SwapWidthHeight = false;
    }

    public override string ToString() {
        return string.Format("DisplayConfiguration res<{3}x{4}> grid_pos<{1}/{2}> {0}", Display, GridPosX, GridPosY, Width, Height);
    }

}

/// <summary>
/// Offset, size and refresh start at -1, -1 and 0 until set; the grid defaults to one row and one
/// column.
/// </summary>
public class DisplayGroup {

    public DisplayConfiguration[] Displays;

    public int DisplayRows;

    public int DisplayCols;

    public int OffsetX;

    public int OffsetY;

    public int Width;

    public int Height;

    /// <summary>
    /// Refresh rate in thousandths of a hertz; ToString divides by 1000, so 59940 prints as 59.94.
    /// </summary>
    public int RefreshRate1K;

    public bool GDIPrimary;

    public bool IsInterlaced;

    public DisplayGroup() {
        DisplayRows = 1;
        DisplayCols = 1;
        OffsetX = -1;
        OffsetY = -1;
        Width = -1;
        Height = -1;
        RefreshRate1K = 0;
    }

    public override string ToString() {
        return string.Format("DisplayGroup count<{0}>  res<{1}x{2}@{3}{8}> offset<{4}/{5}> grid_size<{6}x{7}>",
            Displays.Length, Width, Height, RefreshRate1K / 1000d, OffsetX, OffsetY, DisplayCols, DisplayRows, IsInterlaced ? "i" : "p");
    }

}

public partial class Gpu : System.IComparable<Gpu>, System.IEquatable<Gpu> {

    /// <summary>
    /// Unmanaged physical GPU handle passed in by the internal constructor; bus id queries go
    /// through it.
    /// </summary>
    private unsafe NvPhysicalGpuHandle__* _handle;

    internal unsafe Gpu(NvPhysicalGpuHandle__* handle) {
        _handle = handle;
    }

    /// <summary>
    /// Two wrappers are equal when they report the same bus id, even if they hold different handle
    /// pointers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool Equals(Gpu other) {
        return other.GetBusId() == GetBusId();
    }

    public virtual int CompareTo(Gpu other) {
        int otherBusId = other.GetBusId();
        int busId = GetBusId();
        if (otherBusId > busId) {
            return -1;
        }
        return otherBusId < busId ? 1 : 0;
    }

    public override string ToString() {
        return string.Format("{0} bus<{1}>", GetName(), GetBusId());
    }

}

/// <summary>
/// Equality compares only width, height, refresh and interlacing, so configs from different
/// displays or with different EDIDs can still match.
/// </summary>
public class ScreenConfig : System.IEquatable<ScreenConfig> {

    public int Display;

    public int Width;

    public int Height;

    public int RefreshRate1k;

    public bool IsInterlaced;

    public Edid Edid;

    public ScreenConfig() {
        Width = 0;
        Height = 0;
        RefreshRate1k = 0;
        IsInterlaced = false;
    }

    /// <summary>
    /// Keeps the elements of the first array, in order, that equal some element of the second
    /// through ScreenConfig.Equals; duplicates in the first array are kept.
    /// </summary>
    public static ScreenConfig[] GetCommonConfigs(ScreenConfig[] displayConfigsA, ScreenConfig[] displayConfigsB) {
        List<ScreenConfig> common = new List<ScreenConfig>();
        foreach (ScreenConfig config in displayConfigsA) {
            if (Array.IndexOf<ScreenConfig>(displayConfigsB, config) >= 0) {
                common.Add(config);
            }
        }
        return common.ToArray();
    }

    /// <summary>
    /// Folds the pairwise intersection over all arrays, left to right.
    /// </summary>
    public static ScreenConfig[] GetCommonConfigs(ScreenConfig[][] displayConfigArrays) {
        int count = displayConfigArrays.Length;
        if (count == 0) {
            return new ScreenConfig[0];
        }
        if (count == 1) {
            // A single input array is returned as is, not copied.
            return displayConfigArrays[0];
        }
        if (count == 2) {
            return GetCommonConfigs(displayConfigArrays[0], displayConfigArrays[1]);
        }
        ScreenConfig[] common = displayConfigArrays[0];
        for (int i = 1; i < displayConfigArrays.Length; i++) {
            // Stops as soon as the running intersection is empty, since later arrays cannot add
            // entries.
            if (common.Length == 0) {
                return new ScreenConfig[0];
            }
            common = GetCommonConfigs(common, displayConfigArrays[i]);
        }
        return common;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool Equals(ScreenConfig other) {
        return Width == other.Width && Height == other.Height && RefreshRate1k == other.RefreshRate1k && IsInterlaced == other.IsInterlaced;
    }

    public ScreenConfig Clone() {
        return (ScreenConfig)MemberwiseClone();
    }

    /// <summary>
    /// A null EDID leaves the config unchanged. Otherwise fields come from detailed timing 0, and
    /// refresh is floored to thousandths: 59.9401 Hz becomes 59940.
    /// </summary>
    public void LoadEdid(Edid edid) {
        if (edid == null) {
            return;
        }
        this.Edid = edid;
        EdidDetailedTiming timing = edid.GetDetailedTiming(0);
        Width = timing.Width;
        Height = timing.Height;
        RefreshRate1k = (int)Math.Floor(timing.VerticalRefresh * 1000d);
        IsInterlaced = timing.IsInterlaced;
    }

    /// <summary>
    /// Uses the stored fields when Width is set, falls back to the EDID's first timing, and
    /// otherwise prints a placeholder.
    /// </summary>
    public override string ToString() {
        if (Width != 0) {
            return string.Format("{0}x{1}@{2}{3}", Width, Height, Math.Round(RefreshRate1k / 1000d, 2), IsInterlaced ? "i" : "p");
        }
        if (this.Edid != null) {
            EdidDetailedTiming timing = this.Edid.GetDetailedTiming(0);
            return string.Format("{0}x{1}@{2}{3}", timing.Width, timing.Height, Math.Round(timing.VerticalRefresh, 2), timing.IsInterlaced ? "i" : "p");
        }
        return "????x????@??";
    }

}

public class GpuInfo {

    public bool[] DisplaysConnected;

}

public partial class Driver {

    static Driver() {
        NativeMethods.NvAPI_Initialize();
    }

    private Driver() {
    }

    /// <summary>
    /// Builds one entry per physical GPU, in GetPhysicalGpus order, with a connected flag for each
    /// display that GPU reports.
    /// </summary>
    public static GpuInfo[] GetGpuInfo() {
        using (new NvapiLock()) {
            Gpu[] gpus = GetPhysicalGpus();
            List<GpuInfo> infos = new List<GpuInfo>(gpus.Length);
            foreach (Gpu gpu in gpus) {
                Display[] displays = gpu.GetDisplays();
                GpuInfo info = new GpuInfo();
                info.DisplaysConnected = new bool[displays.Length];
                for (int i = 0; i < displays.Length; i++) {
                    info.DisplaysConnected[i] = displays[i].IsConnected;
                }
                infos.Add(info);
            }
            return infos.ToArray();
        }
    }

    public static void Reset() {
        using (new NvapiLock()) {
            ApplyDefaultConfig();
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool ClearMosaic() {
        using (new NvapiLock()) {
            // Passing 0 to EnableCurrentTopo turns the current Mosaic topology off; true only when
            // the call returns NVAPI_OK.
            return NativeMethods.NvAPI_Mosaic_EnableCurrentTopo(0u) == _NvAPI_Status.NVAPI_OK;
        }
    }

    /// <summary>
    /// Lists each GPU's displays, keeping one per location and sorting each GPU's group by
    /// location; groups keep GPU order.
    /// </summary>
    public static Display[] GetAllDisplays() {
        using (new NvapiLock()) {
            List<Display> allDisplays = new List<Display>();
            foreach (Gpu gpu in GetPhysicalGpus()) {
                Dictionary<int, Display> displaysByLocation = new Dictionary<int, Display>();
                foreach (Display display in gpu.GetDisplays()) {
                    // The first display seen at a location is kept unless a later one at that
                    // location is connected, which replaces it.
                    if (!displaysByLocation.ContainsKey(display.GetLocation()) || display.IsConnected) {
                        displaysByLocation[display.GetLocation()] = display;
                    }
                }
                allDisplays.AddRange(displaysByLocation.Values.OrderBy(orderDisplay));
            }
            return allDisplays.ToArray();
        }
    }

    public static int orderDisplay(Display d) {
        return d.GetLocation();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool OpenNvidiaControlPanel() {
        using (new NvapiLock()) {
            string programFilesPath = "C:\\Program Files\\NVidia Corporation\\Control Panel Client\\nvcplui.exe";
            string programFilesX86Path = "C:\\Program Files (x86)\\NVidia Corporation\\Control Panel Client\\nvcplui.exe";
            string windowsAppsPath = "C:\\Program Files\\WindowsApps\\NVIDIACorp.NVIDIAControlPanel_8.1.967.0_x64__56jybvy8sckqj\\nvcplui.exe";
            if (File.Exists(programFilesPath)) {
                Process.Start(programFilesPath);
                return true;
            }
            if (File.Exists(programFilesX86Path)) {
                Process.Start(programFilesX86Path);
                return true;
            }
            if (File.Exists(windowsAppsPath)) {
                Process.Start(windowsAppsPath);
                return true;
            }
            return false;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool OpenSystemControlPanel() {
        using (new NvapiLock()) {
            // A major version of 5 picks the older rundll32 form of the display settings call; any
            // other version uses control.exe.
            bool isWindowsXp = Environment.OSVersion.Version.Major == 5;
            try {
                if (isWindowsXp) {
                    Process.Start("rundll32.exe", "shell32.dll, Control_RunDLL desk.cpl, , 3");
                } else {
                    Process.Start("control.exe", "desk.cpl,Settings,@Settings");
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }
    }

}
