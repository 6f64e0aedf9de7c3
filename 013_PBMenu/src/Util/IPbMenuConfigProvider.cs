using PB_Menu.Util.ConfigProviders;

namespace PB_Menu.Util
{
    /// <summary>
    /// The installed programs' paths and the test-pattern settings the utility and test-pattern
    /// pages read.
    /// </summary>
    public interface IPbMenuConfigProvider : ITestPatternConfigProvider
    {
        string PbSystemPath { get; }
        string WdPath { get; }
    }
}
