/*
 * Backs one custom app row: the program path, display name, icon, auto-start flag and start delay,
 * plus commands to pick a program, pick an icon or clear the row. The constructor copies the
 * stored values in and then watches each property, passing changes to the save callbacks it was
 * given, so saving follows from setting the properties. A new AppPath, handled on the dispatcher,
 * either resets the row or loads the program's associated icon. A new IconPath loads that image,
 * scaled down to fit 100 by 54. The commands only set AppPath, AppName or IconPath and leave the
 * rest to those handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Sellaza.Core;
using Sellaza.Log;
using Microsoft.WindowsAPICodePack.Dialogs;
using PB_Menu.Util;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class CustomAppControlUnitViewModel : ReactiveObject
    {
        /// <summary>
        /// Holds the property subscriptions made in the constructor.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private int _index;
        private bool _autoStart;
        private string _appName;
        private string _appPath;

        private ImageSource _icon;
        private string _iconPath;
        private int _delay = 10;

        /// <summary>
        /// The row label counts from one: Index 0 gives "App1:".
        /// </summary>
        public string ItemName => $"App{Index + 1}:";
        public int Index
        {
            get => _index;
            set => this.RaiseAndSetIfChanged(ref _index, value);
        }

        public int Delay
        {
            get => _delay;
            set => this.RaiseAndSetIfChanged(ref _delay, value);
        }

        public string AppName
        {
            get => _appName;
            set => this.RaiseAndSetIfChanged(ref _appName, value);
        }

        public string AppPath
        {
            get => _appPath;
            set => this.RaiseAndSetIfChanged(ref _appPath, value);
        }

       

        public bool AutoStart
        {
            get => _autoStart;
            set => this.RaiseAndSetIfChanged(ref _autoStart, value);
        }

        public ImageSource Icon
        {
            get => _icon;
            set => this.RaiseAndSetIfChanged(ref _icon, value);
        }
        public string IconPath
        {
            get => _iconPath;
            set => this.RaiseAndSetIfChanged(ref _iconPath, value);
        }
        public ReactiveCommand<Unit, Unit> BrowseDirectoryCommand { get; }
        public ReactiveCommand<Unit, Unit> BrowseIconCommand { get; }
        public ReactiveCommand<Unit, Unit> RemoveAppCommand { get; }

        
        /// <summary>
        /// The save callbacks default to null, and then nothing is saved: neither the whole row
        /// (saveCustomApp) nor the single fields.
        /// </summary>
        public CustomAppControlUnitViewModel(int index, CustomAppInfo customAppInfo
            ,Action<CustomAppControlUnitViewModel> saveCustomApp = null
            , Action<int, string> saveCustomAppName = null
            , Action<int, string> saveCustomAppIconPath = null
            , Action<int, bool> saveCustomAppAutoStart = null
            , Action<int, int> saveCustomAppDelay = null
           )
        {

            Index = index;

            AppName = customAppInfo.Name;
            AppPath = customAppInfo.Path;
            AutoStart = customAppInfo.AutoStart;
            Delay = customAppInfo.Delay;
            IconPath = customAppInfo.IconPath;


            // Each WhenAnyValue emits the current value on subscribing, so the values just copied
            // from customAppInfo are saved once at construction. This one reads Index when it
            // fires, while the next ones pass the index captured from the constructor argument.
            this.WhenAnyValue(p => p.AppName).Do(name =>
            {
                saveCustomAppName?.Invoke(Index, name);
            }).Subscribe().DisposeWith(_disposable);

            this.WhenAnyValue(p => p.AutoStart)
                .Do(isEnabled => { saveCustomAppAutoStart?.Invoke(index, isEnabled); })
                .Subscribe()
                .DisposeWith(_disposable);

            this.WhenAnyValue(p => p.Delay)
                .Do(delay => { saveCustomAppDelay?.Invoke(index, delay); })
                .Subscribe()
                .DisposeWith(_disposable);

            // Runs on the dispatcher because it sets bound properties such as Icon. Any exception,
            // such as from a path that names no existing file, is logged and the row is still
            // saved.
            this.WhenAnyValue(p => p.AppPath).ObserveOnDispatcher()
                .Do(path =>
                {
                    try
                    {
                        // An empty path clears the row: name and icon path become empty,
                        // auto-start goes off and the delay returns to 10. Name, auto-start and
                        // delay, when they change, also pass through their own callbacks before
                        // the whole row is saved.
                        if (string.IsNullOrEmpty(path))
                        {
                            AppName = string.Empty;
                            Icon = null;
                            AutoStart = false;
                            Delay = 10;
                            IconPath = string.Empty;
                            Icon = null;
                            saveCustomApp?.Invoke(this);
                            return;
                        }
                        // A new program drops any custom icon first, so the icon shown and saved
                        // belongs to the chosen file. When extraction gives null, Icon stays null.
                        IconPath = string.Empty;
                        Icon = null;
                        var fileInfo = new FileInfo(path);
                        var associatedIcon = System.Drawing.Icon.ExtractAssociatedIcon(fileInfo.FullName);
                        Icon = associatedIcon?.ToImageSource();
                        saveCustomApp?.Invoke(this);
                    }
                    catch (Exception ex)
                    {
                        saveCustomApp?.Invoke(this);
                        Log.Info(ex.Message ?? "");
                    }
                   
                })
                .Subscribe().DisposeWith(_disposable);


            this.WhenAnyValue(p => p.IconPath).ObserveOnDispatcher()
                .Do(path =>
                {
                    try
                    {
                        // An empty icon path is ignored: Icon is left as it is and nothing is
                        // saved.
                        if (string.IsNullOrEmpty(path))
                        {
                            return;
                        }
                        // new Uri needs an absolute path or URI; a relative one throws, which is
                        // only logged, and Icon and the saved path stay unchanged.
                        var bmp = new BitmapImage(new Uri(path));
                        // Images that already fit within 100 by 54 are used at their own size.
                        if (bmp.Width <= 100 && bmp.Height <= 54)
                        {
                            Icon = bmp;
                            saveCustomAppIconPath?.Invoke(index, path);
                            return;
                        }

                        BitmapFrame resizedBmp = null;
                        // Scales to fit 100 by 54 while keeping the aspect ratio, by comparing
                        // height/width with 0.54. A 200 by 50 image has r 0.25, so h becomes
                        // (int)(100 × 0.25) = 25 and w stays 100. A 100 by 200 image has r 2, so w
                        // becomes (int)(54 × 0.5) = 27 and h stays 54. When r equals 0.54 the size
                        // stays 100 by 54.
                        var r = bmp.Height / bmp.Width;
                        var h = 54;
                        var w = 100;
                        var rate = (double)h / w;
                        if (r < rate)
                        {
                            h = (int)(100 * r);
                        }
                        if (r > rate)
                        {
                            var rw = bmp.Width / bmp.Height;
                            w = (int)(54 * rw);
                        }
                        resizedBmp = Sellaza.Core.ImageExtensions.ResizedImage(bmp, w, h,0);
                        Icon = resizedBmp;
                        saveCustomAppIconPath?.Invoke(index, path);
                    }
                    catch (Exception ex)
                    {
                        Log.Info("Invalid Icon path. Error: "+ex.Message);
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);


            // Clearing AppPath runs the reset branch above, which also saves the emptied row.
            RemoveAppCommand = ReactiveCommand.Create(() =>
            {
                AppPath = string.Empty;
            });

            // Opens a single-selection file picker; on cancel or an empty result nothing changes.
            // The chosen file sets AppPath, which loads its icon and saves the row, and its name
            // without extension becomes AppName, e.g. tool.exe gives "tool".
            BrowseDirectoryCommand = ReactiveCommand.Create(() =>
            {
                var dialog = new CommonOpenFileDialog
                {
                    Multiselect = false
                };
                var result = dialog.ShowDialog();
                if (result != CommonFileDialogResult.Ok)
                {
                    return;
                }

                var path = dialog.FileNames.FirstOrDefault();
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                var fileInfo = new FileInfo(path);
                AppPath = fileInfo.FullName;
                AppName = Path.GetFileNameWithoutExtension(fileInfo.FullName);
            });



            // Only sets IconPath; loading, scaling and saving happen in the IconPath handler.
            // Errors from the dialog are logged rather than thrown.
            BrowseIconCommand = ReactiveCommand.Create(() =>
            {
                try
                {
                    var dialog = new CommonOpenFileDialog
                    {
                        Multiselect = false,
                        IsFolderPicker = false
                    };
                    dialog.Filters.Add(new CommonFileDialogFilter("Images", "png, jpg, jpeg, bmp, ico"));
                    var result = dialog.ShowDialog();
                    if (result != CommonFileDialogResult.Ok)
                    {
                        return;
                    }

                    var path = dialog.FileNames.FirstOrDefault();
                    if (string.IsNullOrEmpty(path))
                    {
                        return;
                    }

                    IconPath = path;
                }
                catch (Exception ex)
                {
                    Log.Info("Cannot set Icon. Error: " + ex.Message);
                }
            });
        }

        private static readonly ILog Log = LogManager.GetLog(typeof(CustomAppControlUnitViewModel));
    }
}
