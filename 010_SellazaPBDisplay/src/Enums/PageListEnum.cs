/*
 * Names the menu pages. The ToString() of each value is the string key a page is registered and
 * focused under in the PageManager.
 */
namespace Sellaza.PBDisplay.Enums
{
    public enum PageListEnum
    {
        MainMenuPage,
        ScrollPage,
        StatusPage,
        NetworkMenuPage,
        OutputMenuPage,
        OutpuSetupPage,
        OutputMosaicSetupPage,
        ModeMenuPage,
        ModeVersionSetupPage,
        ModeDomainSetupPage,
        PlayBackMenuPage,
        GotoTimePage,
        GotoCuePage,
        PatternPage,
        RestartPage,
        DisplayPage
    }
}
