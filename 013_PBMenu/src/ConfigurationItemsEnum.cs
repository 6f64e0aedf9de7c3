/*
 * Catalogs the fourteen configuration pages, tagging each member with a display label, a
 * view-model name given as a string, and a ConfigurationType group: eight Menu, four Hardware and
 * two Windows. Members take implicit values 0 to 13 in declaration order, so reordering or
 * inserting members changes any stored numbers. The view-model strings do not follow one pattern
 * (Display maps to WpfDisplayConfigurationViewModel, RaidController to RaidControllerViewModel),
 * so they cannot be built from member names.
 */
namespace PB_Menu;

public enum ConfigurationItemsEnum
{
	[ConfigurationItem("Pandoras Box", "PandorasBoxConfigurationViewModel", ConfigurationType.Menu)]
	PandorasBox,

	[ConfigurationItem("Widget Designer", "WidgetDesignerConfigurationViewModel", ConfigurationType.Menu)]
	WidgetDesigner,

	[ConfigurationItem("Mystique", "MystiqueConfigurationViewModel", ConfigurationType.Menu)]
	Mystique,

	[ConfigurationItem("Conductor", "ConductorConfigurationViewModel", ConfigurationType.Menu)]
	Conductor,

	[ConfigurationItem("Custom Apps", "CustomAppConfigurationViewModel", ConfigurationType.Menu)]
	CustomApp,

	[ConfigurationItem("Info Section", "InfoSectionConfigurationViewModel", ConfigurationType.Menu)]
	InfoSection,

	[ConfigurationItem("Testpattern", "TestPatternConfigurationViewModel", ConfigurationType.Menu)]
	TestPattern,

	[ConfigurationItem("Miscellaneous", "MiscConfigurationViewModel", ConfigurationType.Menu)]
	Misc,

	[ConfigurationItem("Display Setup", "WpfDisplayConfigurationViewModel", ConfigurationType.Hardware)]
	Display,

	[ConfigurationItem("Network Setup", "NetworkConfigurationViewModel", ConfigurationType.Hardware)]
	Networks,

	[ConfigurationItem("Raid Controller", "RaidControllerViewModel", ConfigurationType.Hardware)]
	RaidController,

	[ConfigurationItem("Date/Time", "DateTimeConfigurationViewModel", ConfigurationType.Hardware)]
	DateTime,

	[ConfigurationItem("General", "WindowsGeneralConfigurationViewModel", ConfigurationType.Windows)]
	General,

	[ConfigurationItem("Firewall", "WindowsFirewallConfigurationViewModel", ConfigurationType.Windows)]
	Firewall
}
