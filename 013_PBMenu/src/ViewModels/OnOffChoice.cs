/*
 * Two-way on/off choice, where On is 0 and Off is 1.
 */
namespace PB_Menu.ViewModels;

public enum OnOffChoice
{
	On,
	Off
}
