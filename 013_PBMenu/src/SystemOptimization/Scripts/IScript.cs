/*
 * Contract for a script object that exposes its script text through ScriptBlock.
 */
namespace PB_Menu.SystemOptimization.Scripts;

public interface IScript
{
	string ScriptBlock { get; }
}
