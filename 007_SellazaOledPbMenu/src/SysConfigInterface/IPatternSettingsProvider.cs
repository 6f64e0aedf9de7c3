/*
 * Lists the available patterns, reports the current pattern's index, and saves a chosen pattern by
 * name.
 */
namespace Sellaza.OledPbMenu.SysConfigInterface
{
    public interface IPatternSettingsProvider
    {
        string[] GetPatterns();

        int GetCurrentPatternIndex();

        bool SavePattern(string pattern);
    }
}
