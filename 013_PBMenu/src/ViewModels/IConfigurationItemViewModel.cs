using System;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// A settings page's view model; ConfigurationViewModel finds them by this interface and
    /// disposes the page it leaves.
    /// </summary>
    public interface IConfigurationItemViewModel : IDisposable
    {
    }

    /// <summary>
    /// The display layout of one or of two graphics cards.
    /// </summary>
    public interface IDisplayConfigViewModel
    {
    }
}
