namespace PB_Menu.Util.Models
{
    /// <summary>
    /// One graphics-card output: ports 0 to 3 belong to the first card, 4 and up to the second.
    /// </summary>
    public class OutputPort
    {
        public int Index { get; set; }
        public bool IsConnected { get; set; }
    }
}
