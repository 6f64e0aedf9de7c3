/*
 * Shows the license as a modal dialog whose buttons set DialogResult, closing the window and
 * returning true for agree or false for disagree to the caller.
 */
using PB_ServerManagement.ViewModels;
using System.Windows;

namespace PB_ServerManagement.Views
{
    /// <summary>
    /// Interaction logic for EulaWindow.xaml
    /// </summary>
    public partial class EulaWindow : Window
    {
        public EulaWindow()
        {
            InitializeComponent();
            DataContext = new EulaViewModel();

            AgreeButton.Click += (s, e) => { DialogResult = true; };
            DisagreeButton.Click += (s, e) => { DialogResult = false; };
        }
    }
}
