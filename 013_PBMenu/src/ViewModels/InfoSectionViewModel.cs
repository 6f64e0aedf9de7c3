/*
 * Builds a read-only status panel model for a WPF view, exposing computer name, clock, up to four
 * network adapters, four drive slots with free space, and four display-output lines as
 * change-notifying string properties. The constructor does all the wiring. It copies the current
 * adapters from the status provider and re-copies one adapter pair whenever the provider reports
 * that adapter changed. It also subscribes to three DynamicData streams (the configured drive
 * list, the provider's drive size cache and the output cache), whose handlers run on the
 * dispatcher and overwrite the slot properties; both drive handlers write the same eight drive
 * properties, so whichever fired last wins. A one-second dispatcher timer refreshes time and date,
 * and any exception thrown while wiring is logged and leaves the remaining wiring undone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Threading;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Log;
using DynamicData;
using DynamicData.Binding;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// Holds plain string slots numbered 1 to 4 rather than collections, so each source is mapped
    /// onto fixed properties by index and anything beyond index 3 is dropped.
    /// </summary>
    public class InfoSectionViewModel : ReactiveObject
    {
        #region Private Members

        /// <summary>
        /// Shared logger; the handlers log only the message of a caught exception, not its stack
        /// trace.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLog(typeof(InfoSectionViewModel));
        /// <summary>
        /// Backing fields for the bound properties; each starts null, so the view shows nothing in
        /// a slot until a source fills it.
        /// </summary>
        private string _date;
        private string _time;
        private string _adapter1Name;
        private string _adapter1IpAddress;
        private string _adapter2Name;
        private string _adapter2IpAddress;
        private string _adapter3Name;
        private string _adapter3IpAddress;
        private string _adapter4Name;
        private string _adapter4IpAddress;
        private string _drive1Info;
        private string _drive2Info;
        private string _drive3Info;
        private string _drive4Info;
        private string _drive1Name;
        private string _drive2Name;
        private string _drive3Name;
        private string _drive4Name;
        private string _contentPath;
        private string _output1;
        private string _output2;
        private string _output3;
        private string _output4;

        /// <summary>
        /// Collects the drive and output subscriptions through DisposeWith; disposing it ends all
        /// three streams.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        /// <summary>
        /// Factor applied to DriveAvailableSpace before formatting with two decimals; for example
        /// 10737418240 × 9.31322575e-10 ≈ 10.00, shown as "10.00 GB".
        /// </summary>
        private readonly double _gigaMultiplier = 9.31322575 * Math.Pow(10, -10);
        /// <summary>
        /// Created here but only configured and started at the end of the constructor; if wiring
        /// throws earlier, it never starts and Time and Date stay null.
        /// </summary>
        private readonly DispatcherTimer _timer = new DispatcherTimer();

        #endregion

        #region Ctor

        /// <summary>
        /// The status provider supplies adapters, drive sizes and outputs; the config provider
        /// supplies which drive the user picked for each slot. ObserveOnDispatcher and
        /// DispatcherTimer bind to the dispatcher of the calling thread, so this is expected to be
        /// constructed on the UI thread.
        /// </summary>
        public InfoSectionViewModel(SystemStatusProvider statusProvider, IInfoSectionServiceProvider configProvider, string contentPath)
        {
            // A null, empty or whitespace-only argument falls back to the fixed default path; this
            // is set before the try, so it is assigned even if later wiring throws.
            ContentPath = string.IsNullOrWhiteSpace(contentPath) ? "c:\\Zenrolio\\content" : contentPath;
            try
            {
                #region Network

                // Initial snapshot of each preferred adapter; a missing adapter or address yields
                // null, which clears that slot instead of throwing.
                Adapter1Name = statusProvider.PreferredAdapter1?.AdapterName;
                Adapter1IpAddress = statusProvider.PreferredAdapter1?.IpAddress?.ToString();

                Adapter2Name = statusProvider.PreferredAdapter2?.AdapterName;
                Adapter2IpAddress = statusProvider.PreferredAdapter2?.IpAddress?.ToString();

                Adapter3Name = statusProvider.PreferredAdapter3?.AdapterName;
                Adapter3IpAddress = statusProvider.PreferredAdapter3?.IpAddress?.ToString();

                Adapter4Name = statusProvider.PreferredAdapter4?.AdapterName;
                Adapter4IpAddress = statusProvider.PreferredAdapter4?.IpAddress?.ToString();

                // Keeps each adapter pair in step with the provider: a notification for
                // PreferredAdapter2, say, re-reads only slot 2. The checks are separate ifs, so a
                // property name matching none of them changes nothing. The handler runs on
                // whatever thread raises the event.
                statusProvider.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName.Equals(nameof(SystemStatusProvider.PreferredAdapter1)))
                    {
                        Adapter1Name = statusProvider.PreferredAdapter1?.AdapterName;
                        Adapter1IpAddress = statusProvider.PreferredAdapter1?.IpAddress?.ToString();
                    }
                    if (e.PropertyName.Equals(nameof(SystemStatusProvider.PreferredAdapter2)))
                    {
                        Adapter2Name = statusProvider.PreferredAdapter2?.AdapterName;
                        Adapter2IpAddress = statusProvider.PreferredAdapter2?.IpAddress?.ToString();
                    }
                    if (e.PropertyName.Equals(nameof(SystemStatusProvider.PreferredAdapter3)))
                    {
                        Adapter3Name = statusProvider.PreferredAdapter3?.AdapterName;
                        Adapter3IpAddress = statusProvider.PreferredAdapter3?.IpAddress?.ToString();
                    }
                    if (e.PropertyName.Equals(nameof(SystemStatusProvider.PreferredAdapter4)))
                    {
                        Adapter4Name = statusProvider.PreferredAdapter4?.AdapterName;
                        Adapter4IpAddress = statusProvider.PreferredAdapter4?.IpAddress?.ToString();
                    }
                };

                #endregion

                #region Drives
                
                // Reacts to the configured drive choices. Each emission is the whole configured
                // list sorted by Index, so the handler rebuilds all four slots from scratch
                // instead of applying deltas.
                configProvider.InfoSectionDrives.Connect()
                    .ObserveOnDispatcher()
                    .ToSortedCollection(
                        x => x.Index,
                        SortDirection.Ascending
                    ).Subscribe(col =>
                    {
                        // Clear every slot first, so a slot whose configured entry was removed or
                        // no longer matches a drive ends up null instead of keeping the old value.
                        Drive1Info = null;
                        Drive2Info = null;
                        Drive3Info = null;
                        Drive4Info = null;

                        Drive1Name = null;
                        Drive2Name = null;
                        Drive3Name = null;
                        Drive4Name = null;
                        
                        // With no usable choice (every DisplayName empty or exactly "None",
                        // compared case-sensitively here), the fallback fills slots 1 to 4 from
                        // the first four entries of the drive cache in the cache's own item order.
                        if (col.Count(x => !string.IsNullOrEmpty(x.DisplayName) && !x.DisplayName.Equals("None")) == 0)
                        {
                            // Snapshot to an array so the length checks and indexes read one list;
                            // with two drives only slots 1 and 2 are filled and slots 3 and 4 stay
                            // null.
                            var drives = statusProvider.DriveSizeInfoCache.Items.ToArray();
                            if (drives.Length >= 1)
                            {
                                Drive1Name = string.IsNullOrEmpty(drives[0].DisplayName) ? string.Empty : drives[0].DisplayName;
                                // Free space of zero or less shows an empty string rather than
                                // "0.00 GB".
                                Drive1Info = drives[0].DriveAvailableSpace > 0 ? (drives[0].DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                            }
                            if (drives.Length >= 2)
                            {
                                Drive2Name = string.IsNullOrEmpty(drives[1].DisplayName) ? string.Empty : drives[1].DisplayName;
                                Drive2Info = drives[1].DriveAvailableSpace > 0 ? (drives[1].DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                            }
                            if (drives.Length >= 3)
                            {
                                Drive3Name = string.IsNullOrEmpty(drives[2].DisplayName) ? string.Empty : drives[2].DisplayName;
                                Drive3Info = drives[2].DriveAvailableSpace > 0 ? (drives[2].DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                            }
                            if (drives.Length >= 4)
                            {
                                Drive4Name = string.IsNullOrEmpty(drives[3].DisplayName) ? string.Empty : drives[3].DisplayName;
                                Drive4Info = drives[3].DriveAvailableSpace > 0 ? (drives[3].DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                            }
                        }
                        else
                        {
                            // Each configured entry is matched to a cache drive by exact
                            // DisplayName; an entry named "None" in any casing, or one with no
                            // match in the cache, leaves its slot null from the reset above.
                            foreach (var change in col)
                            {
                                DriveSizeInfo drive = null;

                                if (!string.Equals(change.DisplayName, "None", StringComparison.OrdinalIgnoreCase))
                                {
                                    drive = statusProvider.DriveSizeInfoCache.Items.FirstOrDefault(a => a.DisplayName.Equals(change.DisplayName));
                                }
                                
                                if (drive != null)
                                {
                                    // The configured entry's Index picks the slot; indexes outside
                                    // 0 to 3 are ignored.
                                    switch (change.Index)
                                    {
                                        case 0:
                                            Drive1Name = string.IsNullOrEmpty(drive.DisplayName) ? string.Empty : drive.DisplayName;
                                            Drive1Info = drive.DriveAvailableSpace > 0 ? (drive.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                            break;

                                        case 1:
                                            Drive2Name = string.IsNullOrEmpty(drive.DisplayName) ? string.Empty : drive.DisplayName;
                                            Drive2Info = drive.DriveAvailableSpace > 0 ? (drive.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                            break;

                                        case 2:
                                            Drive3Name = string.IsNullOrEmpty(drive.DisplayName) ? string.Empty : drive.DisplayName;
                                            Drive3Info = drive.DriveAvailableSpace > 0 ? (drive.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                            break;

                                        case 3:
                                            Drive4Name = string.IsNullOrEmpty(drive.DisplayName) ? string.Empty : drive.DisplayName;
                                            Drive4Info = drive.DriveAvailableSpace > 0 ? (drive.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                            break;
                                    }
                                }
                            }
                        }

                    }).DisposeWith(_disposable);

                // Reacts to drive size updates. Sorting runs before the hop to the dispatcher
                // here, and each emission is the full cache sorted by Index. Because both drive
                // handlers assign the same properties, this one also overrides what the config
                // handler wrote.
                statusProvider.DriveSizeInfoCache.Connect()
                    .ToSortedCollection(
                        x => x.Index,
                        SortDirection.Ascending)
                    .ObserveOnDispatcher()
                    .Subscribe(changes =>
                    {
                        // Reads the config list's current items directly rather than through its
                        // stream, so the branch is chosen from whatever the config holds at the
                        // moment the sizes change.
                        if (configProvider.InfoSectionDrives.Items.Count(x => !string.IsNullOrEmpty(x.DisplayName) && !x.DisplayName.Equals("None")) > 0)
                        {
                            try
                            {
                                // Only slots whose configured drive appears in this emission are
                                // updated; other slots keep their previous values, unlike the
                                // config handler, which clears them first.
                                foreach (var drive in configProvider.InfoSectionDrives.Items)
                                {
                                    var change = changes.FirstOrDefault(x => x.DisplayName.Equals(drive.DisplayName));
                                    
                                    if (change != null)
                                    {
                                        switch (drive.Index)
                                        {
                                            case 0:
                                                Drive1Name = string.IsNullOrEmpty(change.DisplayName) ? string.Empty : change.DisplayName;
                                                Drive1Info = change.DriveAvailableSpace > 0 ? (change.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                                break;

                                            case 1:
                                                Drive2Name = string.IsNullOrEmpty(change.DisplayName) ? string.Empty : change.DisplayName;
                                                Drive2Info = change.DriveAvailableSpace > 0 ? (change.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                                break;

                                            case 2:
                                                Drive3Name = string.IsNullOrEmpty(change.DisplayName) ? string.Empty : change.DisplayName;
                                                Drive3Info = change.DriveAvailableSpace > 0 ? (change.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                                break;

                                            case 3:
                                                Drive4Name = string.IsNullOrEmpty(change.DisplayName) ? string.Empty : change.DisplayName;
                                                Drive4Info = change.DriveAvailableSpace > 0 ? (change.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                                break;
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // A failure mid-loop leaves slots already assigned in place and is
                                // logged at Info level only.
                                Log.Info(e.Message);
                            }
                        }
                        else
                        {
                            try
                            {
                                // Without a usable config, start from empty strings, then fill
                                // fixed roles: slot 1 for the drive named exactly C:\, slot 2 for
                                // the one named Content, and slots 3 and 4 from the rest.
                                Drive1Info = string.Empty;
                                Drive2Info = string.Empty;
                                Drive3Info = string.Empty;
                                Drive4Info = string.Empty;

                                Drive1Name = string.Empty;
                                Drive2Name = string.Empty;
                                Drive3Name = string.Empty;
                                Drive4Name = string.Empty;


                                var drive1 = changes.FirstOrDefault(x => x.DisplayName.Equals(@"C:\"));
                                 Drive1Name = drive1 == null ? string.Empty : drive1.DisplayName;
                                 // When the C:\ entry is absent, both slot 1 fields stay empty.
                                 Drive1Info = drive1 == null ? string.Empty : drive1.DriveAvailableSpace > 0 ? (drive1.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;

                                var drive2 = changes.FirstOrDefault(x => string.Equals(x.DisplayName, "Content", StringComparison.OrdinalIgnoreCase));
                                // A missing Content entry is shown explicitly as "Content" with
                                // "Not accessible" rather than left blank; if it is present with
                                // no free space, its info is empty.
                                Drive2Name = drive2 == null ? "Content" : drive2.DisplayName;
                                Drive2Info = drive2 == null ? "Not accessible" : drive2.DriveAvailableSpace > 0 ? (drive2.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;

                                // Everything except C:\ and Content (both compared ignoring case
                                // here), ordered by Index again. Example: cache entries C:\,
                                // Content, D:\ and E:\ give a list of D:\ then E:\.
                                var otherDrives = changes
                                    .Where(d => d != null && !string.Equals(d.DisplayName, @"C:\", StringComparison.OrdinalIgnoreCase) 
                                                          && !string.Equals(d.DisplayName, @"Content", StringComparison.OrdinalIgnoreCase))
                                    .OrderBy(x => x.Index).ToList();

                                if (otherDrives.Any())
                                {
                                    // Slot 3 takes the first remaining drive with positive free
                                    // space, skipping any that report zero; in the example, D:\
                                    // when it has free space, otherwise E:\.
                                    var otherDrive3 = otherDrives.FirstOrDefault(d => d.DriveAvailableSpace > 0);
                                    Drive3Name = otherDrive3 == null ? string.Empty : otherDrive3.DisplayName;
                                    Drive3Info = otherDrive3 == null ? string.Empty : otherDrive3.DriveAvailableSpace > 0 ? (otherDrive3.DriveAvailableSpace * _gigaMultiplier).ToString("0.00") + " GB" : string.Empty;
                                }

                                // Returns from this handler only, leaving slot 4 empty when fewer
                                // than two other drives exist.
                                if (otherDrives.Count < 2)
                                {
                                    return;
                                }

                                // Drops the list's first entry and takes the next one with
                                // positive free space; in the example, E:\ when its space is
                                // positive.
                                var otherDrive4 = otherDrives.Except(otherDrives.First().ToSingleItemEnumerable()).FirstOrDefault(d => d.DriveAvailableSpace > 0);
                                Drive4Name = otherDrive4 == null ? string.Empty : otherDrive4.DisplayName;
                                Drive4Info = otherDrive4 == null ? string.Empty : otherDrive4.DriveAvailableSpace > 0 ? (otherDrive4.DriveAvailableSpace * _gigaMultiplier).ToString("#0.00") + " GB" : string.Empty;
                            }
                            catch (Exception e)
                            {
                                // Errors are logged at Info level, and slots set before the
                                // failure keep their values.
                                Log.Info(e.Message);
                            }
                        }
                    }).DisposeWith(_disposable);

                #endregion

                #region Outputs Section

                // Each output change batch updates only the slots whose key appears in it; Do
                // performs the work, and the empty Subscribe keeps the pipeline running until
                // disposal.
                statusProvider.Outputs.Connect().ObserveOnDispatcher().Do(changes =>
                {
                    // In mosaic mode the four lines form one sentence across slots: a label, the
                    // first positive-size resolution in the batch, a fixed suffix, and an empty
                    // fourth line.
                    if (statusProvider.IsMosaic())
                    {
                        Output1 = "Mosaic mode with";
                        // Stays null when no change in this batch has config data with a
                        // positive width and height.
                        var mosaicResolution = changes
                            .Where(c => c.Current.Value.CurrentConfigData != null && c.Current.Value.CurrentConfigData.Width > 0 && c.Current.Value.CurrentConfigData.Height > 0).Select(c => c.Current.Value.CurrentConfigData?.ToString()).FirstOrDefault();
                        // Cuts the text at the "(current)" marker, so a text like "3840x2160
                        // (current)" becomes "3840x2160 ", with the trailing space kept since this
                        // branch does not trim.
                        Output2 = !string.IsNullOrEmpty(mosaicResolution) && mosaicResolution.Contains("(current)") ? mosaicResolution.Remove(mosaicResolution.IndexOf("(current)", StringComparison.CurrentCultureIgnoreCase)) : mosaicResolution;
                        Output3 = "per display.";
                        Output4 = string.Empty;
                    }
                    else
                    {
                        // Outside mosaic mode, each output maps to its own slot by key; an output
                        // not in use gets an empty string.
                        foreach (var change in changes)
                        {
                            var txt = string.Empty;
                            if (change.Current.Value.IsInUse)
                            {
                                // May be null when the output has no config data; the
                                // null-conditional Trim below then stores null.
                                txt = change.Current.Value.CurrentConfigData?.ToString();
                                if (!string.IsNullOrEmpty(txt))
                                {
                                    // Strips a "(current)" marker and then anything from "@0" on;
                                    // for instance "1920x1080@0 (current)" becomes "1920x1080@0 ",
                                    // then "1920x1080", and Trim removes any leftover spaces.
                                    txt = txt.Contains("(current)") ? txt.Remove(txt.IndexOf("(current)", StringComparison.CurrentCultureIgnoreCase)) : txt;
                                    txt = txt.Contains("@0") ? txt.Remove(txt.IndexOf("@0", StringComparison.CurrentCultureIgnoreCase)) : txt;
                                }
                            }

                            // Keys 0 to 3 map to slots 1 to 4; other keys are ignored.
                            switch (change.Current.Key)
                            {
                                case 0:
                                    Output1 = txt?.Trim();
                                    break;
                                case 1:
                                    Output2 = txt?.Trim();
                                    break;
                                case 2:
                                    Output3 = txt?.Trim();
                                    break;
                                case 3:
                                    Output4 = txt?.Trim();
                                    break;
                            }
                        }
                    }
                }).Subscribe().DisposeWith(_disposable);

                #endregion
                
                // The clock is read on each tick on the dispatcher; the first tick comes one
                // second after Start, so Time and Date stay null until then. Date uses the current
                // culture's month names.
                _timer.Tick += (s, e) =>
                {
                    Time = DateTime.Now.ToString("HH:mm:ss");
                    Date = DateTime.Now.ToString("dd MMMM yyyy");
                };
                // One-second interval, giving the HH:mm:ss display one update per second.
                _timer.Interval = new TimeSpan(0, 0, 1);
                _timer.Start();
            }
            catch (Exception e)
            {
                // Only the message is logged; subscriptions made before the failure stay active
                // and later ones are never made.
                Log.Error(e.Message);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// RaiseAndSetIfChanged notifies only when the text differs, which with second resolution
        /// is once per tick.
        /// </summary>
        public string Time
        {
            get { return _time; }
            set { this.RaiseAndSetIfChanged(ref _time, value); }
        }
        public string Date
        {
            get { return _date; }
            set { this.RaiseAndSetIfChanged(ref _date, value); }
        }
        /// <summary>
        /// Read from the environment on each access and never raises change notification, so a
        /// binding picks it up once.
        /// </summary>
        public string ComputerName
        {
            get { return Environment.MachineName; }
        }
        /// <summary>
        /// Adapter properties are set from the constructor and from the provider's PropertyChanged
        /// handler, which runs on the thread that raised the event.
        /// </summary>
        public string Adapter1Name
        {
            get { return _adapter1Name; }
            set { this.RaiseAndSetIfChanged(ref _adapter1Name, value); }
        }
        public string Adapter1IpAddress
        {
            get { return _adapter1IpAddress; }
            set { this.RaiseAndSetIfChanged(ref _adapter1IpAddress, value); }
        }
        public string Adapter2Name
        {
            get { return _adapter2Name; }
            set { this.RaiseAndSetIfChanged(ref _adapter2Name, value); }
        }
        public string Adapter2IpAddress
        {
            get { return _adapter2IpAddress; }
            set { this.RaiseAndSetIfChanged(ref _adapter2IpAddress, value); }
        }
        public string Adapter3Name
        {
            get { return _adapter3Name; }
            set { this.RaiseAndSetIfChanged(ref _adapter3Name, value); }
        }
        public string Adapter3IpAddress
        {
            get { return _adapter3IpAddress; }
            set { this.RaiseAndSetIfChanged(ref _adapter3IpAddress, value); }
        }
        public string Adapter4Name
        {
            get { return _adapter4Name; }
            set { this.RaiseAndSetIfChanged(ref _adapter4Name, value); }
        }

        public string Adapter4IpAddress
        {
            get { return _adapter4IpAddress; }
            set { this.RaiseAndSetIfChanged(ref _adapter4IpAddress, value); }
        }
        /// <summary>
        /// Drive info holds free-space text such as "10.00 GB", an empty string, "Not accessible"
        /// for slot 2, or null after the config handler's reset.
        /// </summary>
        public string Drive1Info
        {
            get { return _drive1Info; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive1Info, value);
            }
        }
        public string Drive2Info
        {
            get { return _drive2Info; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive2Info, value);
            }
        }
        public string Drive3Info
        {
            get { return _drive3Info; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive3Info, value);
            }
        }
        public string Drive4Info
        {
            get { return _drive4Info; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive4Info, value);
            }
        }

        /// <summary>
        /// Drive names come from the matched drive's DisplayName; the config handler leaves
        /// unmatched slots null, while the size handler's fallback writes empty strings.
        /// </summary>
        public string Drive1Name
        {
            get { return _drive1Name; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive1Name, value);
            }
        }

        public string Drive2Name
        {
            get { return _drive2Name; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive2Name, value);
            }
        }

        public string Drive3Name
        {
            get { return _drive3Name; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive3Name, value);
            }
        }

        public string Drive4Name
        {
            get { return _drive4Name; }
            set
            {
                this.RaiseAndSetIfChanged(ref _drive4Name, value);
            }
        }

        /// <summary>
        /// Set once in the constructor from the argument or the default path.
        /// </summary>
        public string ContentPath
        {
            get { return _contentPath; }
            set { this.RaiseAndSetIfChanged(ref _contentPath, value); }
        }
        /// <summary>
        /// Output lines read as one sentence across all four in mosaic mode; otherwise each holds
        /// one output's trimmed resolution text, an empty string, or null.
        /// </summary>
        public string Output1
        {
            get { return _output1; }
            set { this.RaiseAndSetIfChanged(ref _output1, value); }
        }
        public string Output2
        {
            get { return _output2; }
            set { this.RaiseAndSetIfChanged(ref _output2, value); }
        }
        public string Output3
        {
            get { return _output3; }
            set { this.RaiseAndSetIfChanged(ref _output3, value); }
        }
        public string Output4
        {
            get { return _output4; }
            set { this.RaiseAndSetIfChanged(ref _output4, value); }
        }
        #endregion
    }
}
