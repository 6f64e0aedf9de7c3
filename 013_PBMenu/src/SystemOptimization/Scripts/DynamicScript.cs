/*
 * Collects PowerShell script text: it starts from the given text or empty, and each Concat appends
 * another script's block after a CRLF.
 */
#nullable enable
namespace PB_Menu.SystemOptimization.Scripts
{
    public class DynamicScript : IScript
    {
        public string? ScriptBlock { get; private set; }

        public DynamicScript(string? scriptBlock = null)
        {
            ScriptBlock = scriptBlock ?? string.Empty;
        }

        public void Concat(IScript script)
        {
            ScriptBlock = ScriptBlock + "\r\n" + script.ScriptBlock;
        }
    }
}
