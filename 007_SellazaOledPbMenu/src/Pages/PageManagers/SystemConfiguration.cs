namespace Sellaza.OledPbMenu.Pages.PageManagers
{
    /// <summary>
    /// The system settings a page manager carries; the pages read their settings from the
    /// ISystemConfigProvider instead, so it holds nothing yet.
    /// </summary>
    public class SystemConfiguration
    {
    }
}
