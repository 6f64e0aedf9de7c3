using System;
using System.IO;

namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// The licence agreement the user must accept before software is installed on the systems,
    /// read from Eula.txt beside the program.
    /// </summary>
    public class EulaViewModel
    {
        public EulaViewModel()
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Eula.txt");
            EulaText = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }

        public string EulaText { get; }
    }
}
