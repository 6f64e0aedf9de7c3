using System.ComponentModel;

namespace Sellaza.Core.Models
{
    #region enums
    public enum PbMode { Manager, Client }
    /// <summary>
    /// Values start at 2 and match WdV4Modes numerically, so casting between them maps Free to Std.
    /// </summary>
    public enum WdModes { [Description("Free Edition")] Free = 2, [Description("Regular")] Regular = 3, [Description("Unlimited")] Unlimited = 4}
    public enum WdV4Modes { Std = 2, Pro = 3, Ult = 4 }
    /// <summary>
    /// Unknown is zero, the default.
    /// </summary>
    public enum WdVersion { Unknown = 0, V4 = 1, V6 = 2, V7 = 3 }
    #endregion
}
