/*
 * Lists the states that a queued device action can pass through, from queued through sending or
 * installing to a final result. Each state carries a label supplied through DescriptionAttribute.
 * The members are numbered implicitly from 0 in declaration order, so reordering them changes
 * their numeric values.
 */
using System.ComponentModel;

namespace PB_ServerManagement.ViewModels;

public enum ActionStatus
{
    /// <summary>
    /// None has an empty description, so it has no visible text.
    /// </summary>
    [Description("")]
    None,
    [Description("Request queued")]
    Queued,
    [Description("Queued")]
    Requested,
    [Description("Sending installer")]
    Sending,
    [Description("Receiving logs")]
    Receiving,
    [Description("Installing...")]
    Installing,
    [Description("Uninstalling...")]
    Uninstalling,
    [Description("Verifying installer")]
    VerifyingInstaller,
    [Description("No version selected on device")]
    NoVersionSelected,
    [Description("Not supported")]
    NotSupported,
    [Description("Offline")]
    Offline,
    [Description("Not available")]
    NotAvailable,
    [Description("Available")]
    Available,
    [Description("Done")]
    Done,
    [Description("Failed")]
    Failed,
    [Description("Failed to set version")]
    FailedToSetVersion,
    [Description("Canceled")]
    Canceled,
}
