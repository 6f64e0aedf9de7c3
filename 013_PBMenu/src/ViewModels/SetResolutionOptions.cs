/*
 * Resolution modes; the ForceResolution label says it sets the EDID.
 */
using System.ComponentModel;

namespace PB_Menu.ViewModels;

public enum SetResolutionOptions
{
	[Description("set display resolution")]
	SetResolution,

	[Description("force resolution (set EDID)")]
	ForceResolution
}
