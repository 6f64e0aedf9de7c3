using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace PB_ServerManagement.Utils
{
    /// <summary>
    /// Settings kept across runs in Configurations.json in the program's data folder: the adapter
    /// to use, whether the last project opens at start, its path, and where the remote status
    /// requests go. Every change is written at once.
    /// </summary>
    public class Configurations
    {
        private static readonly string FilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Zenrolio", "PB_ServerManagement", "Configurations.json");

        private Values _values = new Values();

        public Configurations()
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    _values = JsonConvert.DeserializeObject<Values>(File.ReadAllText(FilePath)) ?? new Values();
                }
            }
            catch (Exception)
            {
                // An unreadable file leaves the defaults; the next change writes a new one.
                _values = new Values();
            }
        }

        public string PreferredAdapterName
        {
            get => _values.PreferredAdapterName;
            set => Save(() => _values.PreferredAdapterName = value);
        }

        public bool LoadProjectOnStart
        {
            get => _values.LoadProjectOnStart;
            set => Save(() => _values.LoadProjectOnStart = value);
        }

        public string ProjectPath
        {
            get => _values.ProjectPath;
            set => Save(() => _values.ProjectPath = value);
        }

        /// <summary>
        /// Group (or single address) and port of the remote status requests, "address:port"; no
        /// value, or one that does not parse, gives null, which keeps the remoting default.
        /// </summary>
        public IPEndPoint RemotingEndPoint
        {
            get
            {
                var text = _values.RemotingEndPoint ?? string.Empty;
                var colon = text.LastIndexOf(':');
                return colon > 0 && IPAddress.TryParse(text.Substring(0, colon), out var address) &&
                       int.TryParse(text.Substring(colon + 1), out var port)
                    ? new IPEndPoint(address, port)
                    : null;
            }
        }

        private void Save(Action change)
        {
            change();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(_values, Formatting.Indented));
            }
            catch (Exception)
            {
                // Without a writable data folder the value holds for this run only.
            }
        }

        private class Values
        {
            public string PreferredAdapterName { get; set; } = string.Empty;
            public bool LoadProjectOnStart { get; set; }
            public string ProjectPath { get; set; } = string.Empty;
            public string RemotingEndPoint { get; set; }
        }
    }
}
