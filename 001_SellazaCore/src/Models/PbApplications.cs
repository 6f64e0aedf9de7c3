/*
 * Lists three applications, each tagged with a display name via DescriptionAttribute.
 */
using System.ComponentModel;

namespace Sellaza.Core.Models
{
    public enum PbApplications {  [Description("Pandoras Box")] PandorasBox, [Description("Widget Designer")] WidgetDesigner, [Description("PB Menu")] PbMenu }
}
