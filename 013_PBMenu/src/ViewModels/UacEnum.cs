/*
 * Four UAC levels, ordered from Always (0) to Never (3).
 */
namespace PB_Menu.ViewModels;

public enum UacEnum
{
	Always,
	Apps,
	AppsWithoutDim,
	Never
}
