using Sellaza.OledPbMenu.Pages.PageManagers;
using Sellaza.OledPbMenu.SysConfigInterface;
using Sellaza.PBDisplay.Enums;

namespace Sellaza.PBDisplay
{
    public partial class CreatePages
    {
        /// <summary>
        /// Saving and resetting the outputs go straight to the provider; back goes to the main menu.
        /// </summary>
        public OutputManager CreateOutPutManager(ISystemConfigProvider provider, PageManager pageManager, int screenMode)
        {
            return new OutputManager(provider, screenMode, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()),
                provider.SaveOutputConfig, provider.ResetOutput);
        }

        /// <summary>
        /// Starting, closing and saving the mode go straight to the provider; back goes to the main menu.
        /// </summary>
        public ModeManager CreateModeManager(ISystemConfigProvider provider, PageManager pageManager, int screenMode)
        {
            return new ModeManager(provider, screenMode, provider.StartPandoraBox, provider.ClosePandoraBox,
                ToPage(pageManager, PageListEnum.MainMenuPage.ToString()), provider.SaveModeConfig);
        }
    }
}
