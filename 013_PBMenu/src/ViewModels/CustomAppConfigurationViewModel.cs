/*
 * Shows the custom app rows of the menu configuration, one view model per Index, and keeps them in
 * step with the provider's CustomApps list. The constructor subscribes to that list, sorted by
 * Index and delivered on the dispatcher. For each item it either adds a row or copies the stored
 * values into the existing row. Each new row gets the private Save methods as callbacks, so edits
 * made in a row flow back to the provider through them. Dispose ends the subscription.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class CustomAppConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel,IDisposable
    {
        public string Name => "Custom Apps";
        public ConfigurationType ConfigurationType => ConfigurationType.Menu;
        private readonly ICustomAppServiceProvider _config;

        public CustomAppControlUnitViewModel CustomAppHost1
        {
            get => _customAppHost1;
            set => this.RaiseAndSetIfChanged(ref _customAppHost1, value);
        }

        public CustomAppControlUnitViewModel CustomAppHost2
        {
            get => _customAppHost2;
            set => this.RaiseAndSetIfChanged(ref _customAppHost2, value);
        }

        public CustomAppControlUnitViewModel CustomAppHost3
        {
            get => _customAppHost3;
            set => this.RaiseAndSetIfChanged(ref _customAppHost3, value);
        }

        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public CustomAppConfigurationViewModel(ICustomAppServiceProvider config)
        {
            _config = config;
            CustomAppVms = new ObservableCollection<CustomAppControlUnitViewModel>();
            // Each change set yields the whole sorted collection, so every item is visited again.
            // Rows are matched by Index, which keeps at most one row per Index, and rows are only
            // added or updated here, never removed.
            _config.CustomApps.Connect()
                .ToSortedCollection(vm=>vm.Index)
                .ObserveOnDispatcher()
                .Subscribe(items =>
                {
                    foreach (var item in items)
                    {
                        var appVm = CustomAppVms.FirstOrDefault(i => i.Index == item.Index);
                        if (appVm == null)
                        {
                            // The row's constructor starts watching its own properties at once.
                            // Its name, auto-start and delay therefore reach the save callbacks
                            // straight away, and its path follows a little later on the
                            // dispatcher.
                            CustomAppVms.Add(new CustomAppControlUnitViewModel( item.Index,item
                                ,SaveCustomApp,SaveCustomAppName,SaveCustomAppIconPath,SaveCustomAppAutoStart,SaveCustomAppDelay));
                        }
                        else
                        {
                            // Setting a value that differs from the row's own raises a change in
                            // the row, which sends that value back to the provider through the
                            // matching callback.
                            appVm.AppName = item.Name;
                            appVm.AppPath = item.Path;
                            appVm.IconPath = item.IconPath;
                            appVm.Delay = item.Delay;
                            appVm.AutoStart = item.AutoStart;
                        }
                    }
                })
                .DisposeWith(_disposable);
        }

        private CustomAppControlUnitViewModel _customAppHost3;
        private CustomAppControlUnitViewModel _customAppHost1;
        private CustomAppControlUnitViewModel _customAppHost2;
        private ObservableCollection<CustomAppControlUnitViewModel> _customAppVms;

        public ObservableCollection<CustomAppControlUnitViewModel> CustomAppVms
        {
            get => _customAppVms;
            set => this.RaiseAndSetIfChanged(ref _customAppVms, value);
        }

        /// <summary>
        /// Writes the whole row as one CustomAppInfo keyed by the row's Index; rows call this each
        /// time their AppPath is handled.
        /// </summary>
        private void SaveCustomApp(CustomAppControlUnitViewModel model)
        {
            var info = new CustomAppInfo(model.Index)
            {
                Name = model.AppName,
                Path = model.AppPath,
                IconPath = model.IconPath,
                AutoStart = model.AutoStart,
                Delay = model.Delay
            };
            _config.SaveCustomAppSettings(info);
        }

        /// <summary>
        /// Each single-field saver passes the index and value on unchanged; rows call it when the
        /// matching property changes.
        /// </summary>
        private void SaveCustomAppName(int index, string name)
        {
            _config.SaveCustomAppName(index, name);
        }

        private void SaveCustomAppIconPath(int index, string path)
        {
            _config.SaveCustomAppIconPath(index,path);
        }

        private void SaveCustomAppAutoStart(int index,bool isEnabled)
        {
            _config.SaveCustomAppAutoStart(index,isEnabled);
        }

        private void SaveCustomAppDelay(int index, int delay)
        {
            _config.SaveCustomAppDelay(index,delay);
        }

        /// <summary>
        /// Ends the provider subscription, so later provider changes no longer reach CustomAppVms.
        /// </summary>
        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
