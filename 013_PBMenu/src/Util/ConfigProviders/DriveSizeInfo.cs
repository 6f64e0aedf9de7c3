namespace PB_Menu.Util.ConfigProviders
{
    /// <summary>
    /// One drive as the info panel shows it: "C:\" by its root name, the content drive by its
    /// label "Content". As an info-section slot only Index and DisplayName are set.
    /// </summary>
    public class DriveSizeInfo
    {
        public int Index { get; set; }
        public string DisplayName { get; set; }
        public long DriveAvailableSpace { get; set; }

        public override string ToString() => DisplayName;
    }
}
