/*
 * In the controls shown, a false return lets the caller move focus on.
 */
namespace Sellaza.OledPbMenu.Interfaces;

public interface IControlable
{
    bool RightNavigation();

    bool LeftNavigation();

    bool Press();

    void OnEnter();

    void OnLeave();
}
