using System;

namespace PB_Menu.Util.PbRemote
{
    /// <summary>
    /// The last health report of one show-software instance; AutoStartHandler restarts the local
    /// one when its TimeStamp grows older than ten seconds.
    /// </summary>
    public class PbHealthItem
    {
        public DateTime TimeStamp { get; set; }
    }
}
