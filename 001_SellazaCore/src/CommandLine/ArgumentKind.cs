/*
 * Defines four argument kinds: Command, Short, Long and More.
 */
namespace Sellaza.Core.CommandLine
{
    #region enums
    public enum ArgumentKind
    {
        Command, Short, Long, More
    }
    #endregion
}
