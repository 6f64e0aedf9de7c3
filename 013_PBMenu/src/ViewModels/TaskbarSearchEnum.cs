/*
 * Taskbar search display options: off, icon only, or text box.
 */
namespace PB_Menu.ViewModels;

public enum TaskbarSearchEnum
{
	Off,
	Icon,
	TextBox
}
