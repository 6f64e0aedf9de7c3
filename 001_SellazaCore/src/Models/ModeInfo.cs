namespace Sellaza.Core.Models
{
    /// <summary>
    /// Playback mode settings: master or not, program version and domain.
    /// </summary>
    public class ModeInfo
    {
        public bool IsMaster { get; set; }
        public string Version { get; set; }
        public string Domain { get; set; }
    }
}
