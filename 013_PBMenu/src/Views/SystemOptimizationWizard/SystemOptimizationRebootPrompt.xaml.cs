using System.Windows;

namespace PB_Menu.Views.SystemOptimizationWizard
{
    /// <summary>
    /// Offers the restart the optimizations need: restart now, or later.
    /// </summary>
    public partial class SystemOptimizationRebootPrompt : Window
    {
        public SystemOptimizationRebootPrompt()
        {
            InitializeComponent();

            RestartButton.Click += (s, e) =>
            {
                DialogResult = true;
                PB_Menu.Util.Shutdown.Restart();
            };
            LaterButton.Click += (s, e) => DialogResult = false;
        }
    }
}
