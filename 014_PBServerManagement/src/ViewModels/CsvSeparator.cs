/*
 * Separator choices for CSV text, each with a label; NotSet has an empty label.
 */
using System.ComponentModel;

namespace PB_ServerManagement.ViewModels;

public enum CsvSeparator
{
    [Description("")]
    NotSet,
    [Description("Semicolon ' ; '")]
    Semicolon,
    [Description("TAB")]
    Tab,
    [Description("Custom")]
    Custom
}
