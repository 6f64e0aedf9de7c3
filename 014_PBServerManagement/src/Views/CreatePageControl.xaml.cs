/*
 * Dialog for creating or renaming a page. Once activated, it binds the view model's rename flag to
 * the current-name row's visibility and the window title, and two-way binds the name fields. The
 * OK button runs the view model's command with the typed name and closes the window only when that
 * command reports success.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using PB_ServerManagement.ViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views;

public partial class CreatePageControl : ReactiveWindow<CreatePageViewModel>
{
    public CreatePageControl()
    {
        InitializeComponent();
        // Bindings are disposed with d, so they end when the view deactivates.
        this.WhenActivated(d =>
        {
            this.OneWayBind(this.ViewModel, vm => vm.IsRename,
                    vw => vw.CurrentPageName.Visibility,
                    v => v ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(d);

            this.OneWayBind(this.ViewModel, vm => vm.IsRename,
                    vw => vw.CurrentPageLabel.Visibility,
                    v => v ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(d);

            this.OneWayBind(this.ViewModel, vm => vm.IsRename,
                    vw => vw.Title,
                    v => v ? "Rename Page" : "Create Page")
                .DisposeWith(d);


            this.Bind(ViewModel, vm => vm.PageName, vw => vw.PageNameInput.Text).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.CurrentPageName, vw => vw.CurrentPageName.Text).DisposeWith(d);

            this.OkButton.Click += async (s, e) =>
            {
                // A false result keeps the dialog open so the name can be corrected.
                var success = await this.ViewModel.OkCommand.Execute(this.PageNameInput.Text);
                if (!success) return;
                this.DialogResult = true;
                this.Close();
            };

            // Closing without setting DialogResult makes ShowDialog return false.
            this.CancelButton.Click += (s, e) => { this.Close(); };
        });
    }
}
