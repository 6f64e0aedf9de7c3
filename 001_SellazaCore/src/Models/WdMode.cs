using System.ComponentModel;

namespace Sellaza.Core.Models
{
    #region enums
    public enum PbMode { Master, Slave }
    /// <summary>
    /// Values start at 2 and match WdV4Modes numerically, so casting between them maps Solo to Std.
    /// </summary>
    public enum WdModes { [Description("Free Edition")] Solo = 2, [Description("Regular")] Server = 3, [Description("Unlimited")] Debug = 4}
    public enum WdV4Modes { Std = 2, Pro = 3, Ult = 4 }
    /// <summary>
    /// Unknown is zero, the default.
    /// </summary>
    public enum WdVersion { Unknown = 0, Unsupported = Unknown, V4 = 1, WidgetDesignerTouch = V4, V6 = 2, V7 = 3 }
    #endregion
}
