/*
 * Three window-state values: maximized, minimized, or a size the user set.
 */
namespace PB_ServerManagement.ViewModels;

public enum GridState
{
    Maximized,
    Minimized,
    UserSet
}
