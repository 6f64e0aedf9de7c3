/*
 * Groups the configuration pages into menu, hardware and Windows sections.
 */
namespace PB_Menu;

public enum ConfigurationType
{
	Menu,
	Hardware,
	Windows
}
