namespace Sellaza.Core.Models
{
    /// <summary>
    /// Output settings: resolution, mosaic mode and whether they were changed.
    /// </summary>
    public class OutputInfo
    {
        public string Resolution { get; set; }
        public bool IsMosaic { get; set; }
        public bool IsUpdated { get; set; }
    }
}
