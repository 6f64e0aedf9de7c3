/*
 * Tests AutomationHelper against the PbAuto master and PbAutoB backup libraries on the loopback
 * address. Most tests start from a helper connected with the master on domain 1 and the backup on
 * domain 2. The tests cover the connection event, parameter and sequence updates mirrored to both
 * libraries, the project tree rebuilt from the host's folders and content, and the byte layout of
 * a mesh command. The project tree, its collection and the ProjectTreeUpdated event are static, so
 * each test removes its handlers in a finally block to keep them from firing in later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Sellaza.Interop.PandorasAutomation;

namespace Sellaza.Interop.PandorasAutomation.Tests
{
    /// <summary>
    /// Runs AutomationHelper against the automation stand-in built from stubs/automation: the
    /// master and the backup library each hold their own state, and only this machine's addresses
    /// connect.
    /// </summary>
    public class AutomationHelperTests
    {
        /// <summary>
        /// Loopback address, used for both the master and the backup host.
        /// </summary>
        private const string Local = "127.0.0.1";

        private static AutomationHelper Connected()
        {
            var helper = new AutomationHelper();
            // Arguments go host then domain, master first; the first test reads back domain 1 from
            // PbAuto and domain 2 from PbAutoB.
            helper.ConnectPB(Local, 1, Local, 2);
            return helper;
        }

        [Fact]
        public void ConnectPBConnectsMasterAndBackup()
        {
            var helper = new AutomationHelper();
            // Nullable so that an event that never fires leaves null, and Assert.True(alive) then
            // fails instead of passing on a default false.
            bool? alive = null;
            helper.ConnectionAliveChangedEvent += (s, e) => alive = e;

            helper.ConnectPB(Local, 1, Local, 2);

            Assert.True(PbAuto.GetIsConnected());
            Assert.True(PbAutoB.GetIsConnected());
            Assert.Equal(1, PbAuto.GetDomainOfConnection());
            Assert.Equal(2, PbAutoB.GetDomainOfConnection());
            Assert.True(alive);
        }

        [Fact]
        public void ParameterAndSequenceUpdatesReachMasterAndBackup()
        {
            var helper = Connected();

            // The two arrays are read as pairs, (1,1) and (1,2), and both get Opacity 200 on
            // master and backup alike.
            helper.UpdatePBParam(2, new[] { 1, 1 }, new[] { 1, 2 }, "Opacity", 200);
            // Relative change on pair (1,2) only: 200 + (-50.5) = 149.5, while (1,1) keeps 200.
            helper.UpdatePBParamRelativeDouble(1, new[] { 1 }, new[] { 2 }, "Opacity", -50.5);
            helper.UpdatePBSeqCue(1, 3, "Play");

            Assert.Equal(200, PbAuto.GetParam(1, 1, "Opacity"));
            Assert.Equal(200, PbAutoB.GetParam(1, 1, "Opacity"));
            Assert.Equal(149.5, PbAuto.GetParam(1, 2, "Opacity"));
            Assert.Equal(149.5, PbAutoB.GetParam(1, 2, "Opacity"));
            Assert.Equal((int)ExvTransportModes.Play, PbAuto.GetSequenceTransportMode(1));
            Assert.Equal((int)ExvTransportModes.Play, PbAutoB.GetSequenceTransportMode(1));
        }

        [Fact]
        public void ProjectTreeIsBuiltFromWhatTheHostReports()
        {
            var helper = Connected();
            var file = Path.Combine(Path.GetTempPath(), "pbauto-clip.png");
            File.WriteAllBytes(file, new byte[] { 1 });
            // The folder must exist before content is added under "Clips".
            Assert.True(PbAuto.AddFolderToProject("Clips"));
            // The last two arguments reappear as the "[2,5]" suffix of the clip's path entry
            // below.
            Assert.True(AutomationHelper.AutoAddonAddContentFromLocalNodeWithAutoPathWithIdTryBlock(file, "Clips", 2, 5));
            Assert.False(AutomationHelper.AutoAddonAddContentFromLocalNodeWithAutoPathWithIdTryBlock(file + ".missing", "", 2, 6));
            var updates = 0;
            EventHandler counted = (s, e) => updates++;
            AutomationHelper.ProjectTreeUpdated += counted;
            try
            {
                AutomationHelper.PBA_GetProjectTree(TimeSpan.FromSeconds(4), Local);
                var tree = AutomationHelper.PbProjectItemCollection;

                Assert.Equal(1, updates);
                Assert.Equal("Project", AutomationHelper.PBA_ProjectRoot);
                // The tree holds three items keyed by id string: the root "0", folder "1" and clip
                // "2", which matches the clip's IdPath 0\1\2.
                Assert.Equal(3, tree.Count);
                Assert.Equal(TreeItemType.Folder, tree["1"].ItemType);
                Assert.Equal(@"Project\Clips", tree["1"].PathEntry());
                var clip = tree["2"];
                Assert.Equal(@"Project\Clips\pbauto-clip.png [2,5]", clip.PathEntry());
                Assert.Equal(@"0\1\2", clip.IdPath);
                // The host reports no length for it, so it is shown as a still image.
                Assert.Equal("00:00:04:00", clip.LengthHMSF);
                Assert.Equal(0, clip.DurationTotalSeconds);

                // Without a connection the previous tree stays and no update is raised.
                helper.DisconnectPB();
                AutomationHelper.PBA_GetProjectTree(TimeSpan.FromSeconds(4), Local);
                Assert.Same(tree, AutomationHelper.PbProjectItemCollection);
                Assert.Equal(1, updates);
            }
            finally
            {
                AutomationHelper.ProjectTreeUpdated -= counted;
            }
        }

        [Fact]
        public void ProjectTreeRefreshesAgainAfterAScanThrew()
        {
            // The returned helper is dropped; the connection lives in the static PbAuto state that
            // PBA_GetProjectTree reads.
            Connected();
            EventHandler throwing = (s, e) => throw new InvalidOperationException();
            AutomationHelper.ProjectTreeUpdated += throwing;
            try
            {
                // The handler's exception comes out of PBA_GetProjectTree itself, not from a later
                // call.
                Assert.Throws<InvalidOperationException>(() => AutomationHelper.PBA_GetProjectTree(TimeSpan.FromSeconds(4), Local));
            }
            finally
            {
                AutomationHelper.ProjectTreeUpdated -= throwing;
            }
            var updates = 0;
            EventHandler counted = (s, e) => updates++;
            AutomationHelper.ProjectTreeUpdated += counted;
            try
            {
                // A second scan still raises the event once, so the earlier throw did not leave
                // the scan in a state that blocks later refreshes.
                AutomationHelper.PBA_GetProjectTree(TimeSpan.FromSeconds(4), Local);
                Assert.Equal(1, updates);
            }
            finally
            {
                AutomationHelper.ProjectTreeUpdated -= counted;
            }
        }

        [Fact]
        public void MeshCommandHoldsIdLineNamesAndMatrixInOrder()
        {
            // A 4x4 matrix whose fourth column (all 9) and fourth row are not expected in the
            // command, which carries only the upper-left 3x3 part.
            var matrix = new[] { new[] { 1.0, 0, 0, 9 }, new[] { 0, 1.5, 0, 9 }, new[] { 0, 0, -2.0, 9 }, new double[4] };
            // Expected layout: an int, a short of 1, the command and mesh names as ASCII each
            // ended by NUL, then the nine doubles row by row in BitConverter's byte order.
            var expected = BitConverter.GetBytes(110)
                .Concat(BitConverter.GetBytes((short)1))
                .Concat(Encoding.ASCII.GetBytes("SetControlPointsByMatrix\0mesh\0"))
                .Concat(new[] { 1.0, 0, 0, 0, 1.5, 0, 0, 0, -2.0 }.SelectMany(BitConverter.GetBytes))
                .ToArray();

            var command = AutomationHelper.GenerateCommandSetCMeshControlPointsByMatrixForMesh(matrix);

            Assert.Equal(expected, command);
        }
    }
}
