namespace PB_Menu.Util
{
    /// <summary>
    /// One custom-app slot (Index 0 to 11) as stored in the settings.
    /// </summary>
    public class CustomAppInfo
    {
        public CustomAppInfo(int index)
        {
            Index = index;
        }

        public int Index { get; }
        public string Name { get; set; } = string.Empty;
        public string Path { get; set; } = string.Empty;
        public string IconPath { get; set; } = string.Empty;
        public bool AutoStart { get; set; }
        public int Delay { get; set; } = 10;
    }
}
