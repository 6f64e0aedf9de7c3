/*
 * Taskbar news display options: off, icon only, or text box.
 */
namespace PB_Menu.ViewModels;

public enum TaskbarNewsEnum
{
	Off,
	Icon,
	TextBox
}
