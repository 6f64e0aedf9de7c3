namespace Sellaza.Wpf.Controls.ButtonWithOpacity
{
    /// <summary>
    /// Holds the namespace that 013's configuration view models import; they use no type from it.
    /// </summary>
    internal static class NamespaceHolder
    {
    }
}
