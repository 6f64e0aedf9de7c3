/*
 * Lists the kinds of device the application knows about, each with a readable label supplied
 * through DescriptionAttribute. No member has an explicit value, so each one takes its position as
 * its number: the first is 0 and Custom is 10. Inserting or reordering members therefore shifts
 * the numbers of every member after that point.
 */
using System.ComponentModel;

namespace PB_ServerManagement.Models;

public enum DeviceTypes
{
    [Description("Pandoras Box Server 4RU")]
    PandorasBoxServer4RU,
    [Description("Pandoras Box Compact Player")]
    PandorasBoxCompactPlayer,
    [Description("Laptop")]
    Laptop,
    [Description("PC")]
    Pc,
    [Description("Network switch")]
    NetworkSwitch,
    [Description("Video matrix")]
    VideoMatrix,
    [Description("Generic TCP")]
    GenericTCP,
    [Description("Projector")]
    Projector,
    [Description("LED Wall")]
    LEDWall,
    [Description("Display")]
    Display,
    [Description("Custom")]
    Custom,
    [Description("Pandoras Box")]
    PandorasBox,
    [Description("NewTek 920")]
    NewTek920,
    [Description("NewTek TriCaster")]
    NewTekTricaster,
    [Description("NewTek 455")]
    NewTek455,
    [Description("NewTek 550")]
    NewTek550,
    [Description("Android")]
    Android,
    /// <summary>
    /// The old and new variants are separate members with separate labels, so code can tell them
    /// apart.
    /// </summary>
    [Description("TouchDesigner (old)")]
    TouchDesignerOld,
    [Description("TouchDesigner (new)")]
    TouchDesignerNew,
    [Description("Linux")]
    LinuxOs,
    [Description("Windows 7")]
    Windows7,
    [Description("Windows 10")]
    Windows10,
    [Description("iPhone")]
    IPhone,
    [Description("Web")]
    Web,
    [Description("Web link")]
    WebLink,
    [Description("Web page")]
    WebPage,
    [Description("Web page link")]
    WebPageLink
}
