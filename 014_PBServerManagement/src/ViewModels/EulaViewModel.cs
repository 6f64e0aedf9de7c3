namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// The data context of the licence window, which holds only Agree and Disagree.
    /// </summary>
    public class EulaViewModel
    {
    }
}
