/*
 * Hosts the menu's main window and ties it to a MainViewModel: bindings made on activation show
 * each child view host only while its view model is set, and two view-model events drive window
 * behaviour. ActivateWindowEvent raises the window; when the menu is not above the test pattern,
 * it also invokes the supplied callback and captures the mouse until a click or Escape runs
 * EndTestPatternCapture. LockWindowEvent adds or removes the WndProc hook that swallows move
 * commands, a hook also added at SourceInitialized when the taskbar is hidden. The HwndSource only
 * exists from SourceInitialized onward, after which OnMainWindowLoaded may close the window.
 */
using System.Windows.Interop;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu
{
  public partial class MainWindow
  {
    /// <summary>
    /// Set in SourceInitialized once the native handle exists; it is null before that, so the hook
    /// calls use ?. and do nothing earlier.
    /// </summary>
    private HwndSource        _source;
    /// <summary>
    /// Time of the last deactivation, written by MainWindow_OnDeactivated and read by the
    /// activation handler's 100 ms check.
    /// </summary>
    private DateTime          _lastDeactivatedDate;
    /// <summary>
    /// Windows system-command message and move command value, compared in WndProc.
    /// </summary>
    private const    int      WM_SYSCOMMAND = 0x112;
    private const    int      SC_MOVE       = 0xF010;

    public MainWindow()
    {
      InitializeComponent();

      // The view model is created before WhenActivated and the event handlers below, all of which
      // dereference it.
      ViewModel = new MainViewModel();

      // Bindings chained to DisposeWith(d) are released when activation ends; the two += event
      // subscriptions in this block are not tied to d.
      this.WhenActivated(
        d =>
        {
          this.OneWayBind (ViewModel, vm => vm.Title,                         v => v.Title).DisposeWith(d);

          // Two-way, so moving the window updates PositionLeft/PositionTop and view-model changes
          // move the window.
          this.Bind       (ViewModel, vm => vm.PositionLeft,                  v => v.Left)   .DisposeWith(d);
          this.Bind       (ViewModel, vm => vm.PositionTop,                   v => v.Top)    .DisposeWith(d);
          this.Bind       (ViewModel, vm => vm.SettingsViewModel,             v => v.SettingsHost.ViewModel)
            .DisposeWith(d);
          // The host is collapsed while its view model is null, so an absent child takes no space;
          // setting SettingsViewModel to null hides the settings panel.
          this.OneWayBind (ViewModel, vm => vm.SettingsViewModel,             v => v.SettingsHost.Visibility,
                           v => (v == null) ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
          this.Bind       (ViewModel, vm => vm.UtilityViewModel,              v => v.UtilityHost.ViewModel)
            .DisposeWith(d);
          this.OneWayBind (ViewModel, vm => vm.UtilityViewModel,              v => v.UtilityHost.Visibility,
                           v => (v == null) ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
          this.Bind       (ViewModel, vm => vm.MainMenuViewModel,             v => v.MainMenuHost.ViewModel)
            .DisposeWith(d);
          // Unlike the other hosts, the main menu's visibility follows a separate flag rather than
          // whether its view model is null.
          this.OneWayBind (ViewModel, vm => vm.IsMainMenuVisible,             v => v.MainMenuHost.Visibility,
                           v => (!v) ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
          this.Bind       (ViewModel, vm => vm.SpinnerViewModel,              v => v.SpinnerHost.ViewModel)
            .DisposeWith(d);
          this.OneWayBind (ViewModel, vm => vm.SpinnerViewModel,              v => v.SpinnerHost.Visibility,
                           v => (v == null) ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);

          ViewModel.ActivateWindowEvent += (s, bringTestPatternToFront) =>
                                           {
                                             // Window members may only be touched on the UI
                                             // thread, so the work is marshalled with Invoke,
                                             // which blocks the raiser until it finishes.
                                             Dispatcher.Invoke(() =>
                                                               {

                                                                 // Without a callback and with the menu below the
                                                                 // test pattern, an activation arriving just after a
                                                                 // deactivation is dropped: deactivated at time T and
                                                                 // asked 60 ms later gives 60 < 100, so the window
                                                                 // stays behind.
                                                                 if ((bringTestPatternToFront == null)
                                                                     && (ViewModel.MenuAboveTestPattern == false))
                                                                 {
                                                                   if (DateTime.Now
                                                                               .Subtract(_lastDeactivatedDate)
                                                                               .TotalMilliseconds < 100)
                                                                   {
                                                                     return;
                                                                   }
                                                                 }

                                                                 Activate();

                                                                 // Toggling Topmost on then off pulls the window
                                                                 // above others without leaving it pinned above
                                                                 // windows opened later.
                                                                 Topmost = true;

                                                                 Topmost = false;

                                                                 // Bring test pattern to front

                                                                 if (!ViewModel.MenuAboveTestPattern)
                                                                 {
                                                                   // The callback can be null here when the 100 ms
                                                                   // filter let the request through, so ?. skips it.
                                                                   bringTestPatternToFront?.Invoke();

                                                                   // Mouse capture plus the handlers below let the
                                                                   // first click or Escape end the test-pattern mode
                                                                   // through EndTestPatternCapture.
                                                                   CaptureMouse();

                                                                   // Removing before adding keeps exactly one handler
                                                                   // of each kind even when activation is requested
                                                                   // repeatedly.
                                                                   MouseDown -= OnMouseDown;
                                                                   MouseDown += OnMouseDown;

                                                                   PreviewKeyDown -= OnKeyDown;
                                                                   PreviewKeyDown += OnKeyDown;
                                                                 }
                                                               });
                                           };

          // true locks the window in place by installing the hook that swallows move commands;
          // false removes it. Before SourceInitialized _source is null and nothing happens.
          ViewModel.LockWindowEvent += (e) =>
                                       {
                                         Dispatcher.Invoke(() =>
                                                           {
                                                             if (e)
                                                             {
                                                               _source?.AddHook(WndProc);
                                                             }
                                                             else
                                                             {
                                                               _source?.RemoveHook(WndProc);
                                                             }
                                                           });
                                       };
        });

      SourceInitialized += (s, e) =>
                           {
                             // The HWND exists only from SourceInitialized onward, which is why
                             // the source is fetched here rather than in the constructor.
                             WindowInteropHelper wndHelper = new WindowInteropHelper(this);
                             _source = HwndSource.FromHwnd(wndHelper.Handle);

                             // With the taskbar hidden the window starts locked against moving.
                             if (!ViewModel.IsTaskBarVisible)
                             {
                               _source?.AddHook(WndProc);
                             }

                             // A false result from the view model closes the window immediately.
                             var success = ViewModel.OnMainWindowLoaded(this);
                             if (!success)
                             {
                               Close();
                             }
                           };

      Closing += (s, e) =>
                 {
                   ViewModel.OnClosing();
                 };

      Loaded += (s, e) =>
                {
                  ViewModel.OnLoading();
                };
    }

    private void MainWindow_OnDeactivated(object sender, EventArgs e)
    {
      _lastDeactivatedDate = DateTime.Now;
    }

    private void OnMouseDown(object           sender,
                             MouseButtonEventArgs e)
    {
      EndTestPatternCapture();
    }

    private void OnKeyDown(object           sender,
                           KeyEventArgs e)
    {
      // Only Escape ends the mode; other keys are left unhandled and reach the focused control.
      if (e.Key == Key.Escape)
      {
        EndTestPatternCapture();
      }
    }

    /// <summary>
    /// Shared exit from test-pattern mode: raises the window again, releases the capture taken on
    /// activation and unsubscribes both handlers so later clicks and keys act normally.
    /// </summary>
    private void EndTestPatternCapture()
    {
      Topmost = true;

      Topmost = false;

      ReleaseMouseCapture();

      PreviewKeyDown -= OnKeyDown;
      MouseDown      -= OnMouseDown;
    }

    /// <summary>
    /// Message hook for the HwndSource; returning IntPtr.Zero with handled left false lets every
    /// other message continue to default processing.
    /// </summary>
    internal static IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
      if (msg == WM_SYSCOMMAND)
      {
        // Windows uses the low four bits of a system command internally, so they are masked off
        // before comparing; a wParam of 0xF012 masks to 0xF010 and counts as SC_MOVE.
        var wp = wParam.ToInt32() & 0xfff0;
        switch (wp)
        {
          case SC_MOVE:
            // Marking the message handled stops default processing, so the window cannot be moved
            // by caption drag or the system menu's Move item.
            handled = true;
            break;
          default:
            break;
        }
      }

      return IntPtr.Zero;
    }
  }
}
