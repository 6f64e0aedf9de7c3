using System;
using System.Windows.Forms;

// Members the CEA extension layout wires but whose work belongs to the CEA job (issue 4);
// empty here only so the program builds. Each is replaced by its real body there.
namespace ValvoVio
{
    public partial class CEADisplayIDTypeVII
    {
        public void RefreshEDIDStructure(object sender, EventArgs e) { }
    }
    public partial class CEADisplayIDTypeVIII
    {
        public void RefreshControlsValues() { }
        public void RefreshEDIDStructure(object sender, EventArgs e) { }
        private void buttonAdd_Click(object sender, EventArgs e) { }
        private void buttonRemove_Click(object sender, EventArgs e) { }
        private void rbTimeCodeSize_CheckedChangedEvent_Refresh(object sender, EventArgs e) { }
    }
    public partial class CEADisplayIDTypeX
    {
        public void RefreshControlsValues() { }
        public void RefreshEDIDStructure(object sender, EventArgs e) { }
        private void buttonAddDescriptor_Click(object sender, EventArgs e) { }
        private void buttonRemoveDescriptor_Click(object sender, EventArgs e) { }
    }
    public partial class CEARoomConfiguration
    {
        public void RefreshEDIDStructure(object sender, EventArgs e) { }
    }
    public partial class CEASpeakerLocation
    {
        public void RefreshControlsValues() { }
        public void RefreshEDIDStructure(object sender, EventArgs e) { }
        private void buttonAddDesc_Click(object sender, EventArgs e) { }
        private void buttonremoveDesc_Click(object sender, EventArgs e) { }
    }
}
