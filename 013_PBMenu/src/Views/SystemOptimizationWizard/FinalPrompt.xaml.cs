/*
 * A modal confirmation window: OK sets DialogResult to true and closes, so ShowDialog returns
 * true; Cancel closes without setting it.
 */
using System.Windows;

namespace PB_Menu.Views.SystemOptimizationWizard
{
    public partial class FinalPrompt : Window
    {
        public FinalPrompt()
        {
            InitializeComponent();

            OkButton.Click += (s, e) =>
            {
                this.DialogResult = true;
                Close();
            };
            CancelButton.Click += (s, e) => { Close(); };
        }
    }
}
