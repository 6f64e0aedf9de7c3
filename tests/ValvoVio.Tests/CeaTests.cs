/*
 * Tests the CEA extension editor inside MainForm. CeaTable builds a two-block table from Sample
 * with the given data blocks followed by one detailed timing. The tests open such tables and check
 * each block's panel, add and edit blocks then compare the saved file, remove a block by clicking
 * its tab's close mark, add and then close a whole extension, and check that a failed VESA DTC
 * write leaves the table unchanged. Controls nested inside the extension are found with Panel, and
 * their private fields and handlers are reached through reflection with the Members flags.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValvoVio;
using static FormDriver;

// Mono's Windows Forms keeps process-wide state: two forms built at once on two test threads clash.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CeaTests
{
    /// <summary>
    /// Instance members only, public or not; unlike FormDriver's flags this excludes statics.
    /// </summary>
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // Video (VIC 16 native, 4, 31), audio (2-channel L-PCM 32/44/48 kHz, 16/20/24 bits), speaker
    // allocation (FL/FR, LFE, FC), HDMI 1.4b VSDB (1.0.0.0, AI, 300 MHz), a vendor's VSDB
    // (00-00-1A: AB CD), then a 1920 x 1080 detailed timing.
    private static readonly byte[] DataBlocks = Hex("4390041f" + "23090707" + "83070000" + "67030c001000803c" + "651a0000abcd");
    private static readonly byte[] Timing = Hex("023a801871382d40582c4500132a2100001e");

    /// <summary>
    /// Sample fills the first 128 bytes, byte 126 announces one extension, and the extension starts
    /// with 02 03 at 128.
    /// </summary>
    private static byte[] CeaTable(byte[] Blocks_UB)
    {
        byte[] table = new byte[256];
        Sample.CopyTo(table, 0);
        table[126] = 1;
        Hex("0203").CopyTo(table, 128);
        // Offset of the detailed timings within the extension: for the 26 bytes of DataBlocks that
        // is 4 + 26 = 30, so the timing begins at 128 + 30 = 158 = 132 + 26.
        table[130] = (byte)(4 + Blocks_UB.Length);
        table[131] = 0x70;
        Blocks_UB.CopyTo(table, 132);
        Timing.CopyTo(table, 132 + Blocks_UB.Length);
        // Each 128-byte half gets its own checksum; setting byte 126 changes the base block's sum
        // as well.
        byte[] base_UB = WithChecksum(table.Take(128).ToArray());
        byte[] cea_UB = WithChecksum(table.Skip(128).ToArray());
        return base_UB.Concat(cea_UB).ToArray();
    }

    private static T Panel<T>(Control Root_O) where T : Control
    {
        // Depth-first search that returns the root itself when it is a T, and null when no control
        // in the tree is one, which the removal tests rely on.
        return Root_O is T ? (T)Root_O : Root_O.Controls.Cast<Control>().Select(Panel<T>).FirstOrDefault(c => c != null);
    }

    private static T Field<T>(object Owner_O, string Name_s)
    {
        // A wrong name makes GetField return null and the call then throws, so a renamed control
        // fails the test loudly.
        return (T)Owner_O.GetType().GetField(Name_s, Members).GetValue(Owner_O);
    }

    private static void Invoke(object Owner_O, string Name_s, params object[] Args_O)
    {
        Owner_O.GetType().GetMethod(Name_s, Members).Invoke(Owner_O, Args_O);
    }

    /// <summary>
    /// A left click on the "x" the owner-drawn tab Index_i carries at its right edge.
    /// </summary>
    private static void ClickClose(object Owner_O, TabControl Tabs_O, int Index_i, string Handler_s)
    {
        // Clicks 5 pixels inside the tab's top-right corner. GetTabRect needs the tabs laid out,
        // which is why the removal test selects the page and pumps events first.
        System.Drawing.Rectangle tab = Tabs_O.GetTabRect(Index_i);
        Invoke(Owner_O, Handler_s, Tabs_O, new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 5, tab.Top + 5, 0));
    }

    [Fact]
    public void OpenShowsEachDataBlockAndTheDetailedTiming()
    {
        WithForm(form =>
        {
            form.Open(CeaTable(DataBlocks));
            CEAExtension cea = Panel<CEAExtension>(form);
            Assert.True(Field<RadioButton>(cea, "radioButtonCEAV3").Checked && Field<CheckBox>(cea, "checkBoxCEABasicAudio").Checked);
            // One tab per data block in table order, followed by the detailed timing.
            Assert.Equal(new[] { "Video", "Audio", "Speaker Allocation", "HDMI 1.4b VSDB", "Vendor Specific", "Detailed Timing" },
                Field<TabControl>(cea, "tabControlCEA").TabPages.Cast<TabPage>().Select(p => p.Text));

            CEAVideo video = Panel<CEAVideo>(cea);
            Assert.Equal(new[] { "16", "4", "31" }, new[] { 1, 2, 3 }.Select(i => Field<TextBox>(video, "textBoxVideoIDCode" + i).Text));
            Assert.True(Field<CheckBox>(video, "checkBoxCEANative1").Checked && !Field<CheckBox>(video, "checkBoxCEANative2").Checked);

            CEAAudio audio = Panel<CEAAudio>(cea);
            Assert.Equal(0, Field<ComboBox>(audio, "comboBoxAudioFormat").SelectedIndex);
            Assert.Equal(2, Field<NumericUpDown>(audio, "numericUpDownCEAMaxNbrChanel").Value);
            Assert.True(Field<CheckBox>(audio, "checkBoxCEA48kHz").Checked && Field<CheckBox>(audio, "checkBoxCEA24Bit").Checked && !Field<CheckBox>(audio, "checkBoxCEA96kHz").Checked);

            CEASpeakerAlloc speakers = Panel<CEASpeakerAlloc>(cea);
            Assert.Equal(new[] { true, true, true, false }, new[] { "checkBoxCEAFLFR", "checkBoxCEALFE", "checkBoxCEAFC", "checkBoxCEARLRR" }.Select(n => Field<CheckBox>(speakers, n).Checked));

            CEAH14bVSDB hdmi = Panel<CEAH14bVSDB>(cea);
            Assert.Equal(new decimal[] { 1, 60 }, new[] { "numericUpDownPhysicalAddressA", "numericUpDownMaxTMDSClk" }.Select(n => Field<NumericUpDown>(hdmi, n).Value));
            Assert.True(Field<CheckBox>(hdmi, "checkBoxSupportsAI").Checked && !Field<CheckBox>(hdmi, "checkBoxMisc2").Checked);

            CEAVendorSpec vendor = Panel<CEAVendorSpec>(cea);
            Assert.Equal(new[] { "00001A", "AB", "CD" }, new[] { "textBoxCEAIEE", "textBoxCEAVendor4", "textBoxCEAVendor5" }.Select(n => Field<TextBox>(vendor, n).Text));
            Assert.False(Field<GroupBox>(vendor, "groupBoxCEAVendor6").Enabled);

            CEADetailedTiming timing = Panel<CEADetailedTiming>(cea);
            Assert.Equal(new[] { "148.50", "1920", "1080" }, new[] { "textBoxCEAPxlClk", "textBoxCEAHActPxl", "textBoxCEAVActPxl" }.Select(n => Field<TextBox>(timing, n).Text));
        });
    }

    [Fact]
    public void AddedAndEditedBlocksAreSavedBeforeTheTimingsWithOffsetAndChecksum()
    {
        string path = Path.Combine(Path.GetTempPath(), "valvovio-cea-" + Guid.NewGuid() + ".bin");
        WithForm(form =>
        {
            form.Open(CeaTable(DataBlocks));
            CEAExtension cea = Panel<CEAExtension>(form);
            // Index 10 picks the entry whose added panel is CEAColorimetry, used on the next
            // lines.
            Field<ListBox>(cea, "listBoxDataBlock").SelectedIndex = 10;
            Invoke(cea, "buttonAddDataBlock_Click", cea, EventArgs.Empty);
            Field<CheckBox>(Panel<CEAColorimetry>(cea), "checkBoxBT2020RGB").Checked = true;

            CEAVideo video = Panel<CEAVideo>(cea);
            Invoke(video, "buttonAddDesc_Click", video, EventArgs.Empty);
            Field<ComboBox>(video, "comboBoxCEAShortVideoBlockNbr").SelectedIndex = 0;
            // The new fourth short-video slot takes VIC 97, which makes the video block one byte
            // longer in the expected bytes below.
            Field<TextBox>(video, "textBoxVideoIDCode4").Text = "97";

            form.Set("FileNameGen", path);
            Assert.False((bool)form.Call("SaveEDID", false));
        });
        // The edited video block keeps its place, and the new colorimetry block is written after
        // the vendor block, before the timing.
        byte[] blocks = Hex("4490041f61" + "23090707" + "83070000" + "67030c001000803c" + "651a0000abcd" + "e3058000");
        // CeaTable recomputes the offset (4 + 31 = 35) and both checksums, so the saved file must
        // match all of them.
        Assert.Equal(CeaTable(blocks), File.ReadAllBytes(path));
        File.Delete(path);
    }

    [Fact]
    public void RemovedDataBlockIsGoneAndTheTimingsMoveUp()
    {
        WithForm(form =>
        {
            form.Open(CeaTable(DataBlocks));
            CEAExtension cea = Panel<CEAExtension>(form);
            // The CEA page must be the selected and processed page before its tab rectangles can
            // be measured.
            form.Get<TabControl>("tabControlGen").SelectedTab = (TabPage)cea.Parent;
            Application.DoEvents();
            // Tab 1 is Audio; closing it removes the panel, and the timing moves up by the four
            // bytes of the audio block.
            ClickClose(cea, Field<TabControl>(cea, "tabControlCEA"), 1, "tabControlCEA_MouseDown");
            Assert.Null(Panel<CEAAudio>(cea));
            Assert.Equal(CeaTable(Hex("4390041f" + "83070000" + "67030c001000803c" + "651a0000abcd")), form.Table());
        });
    }

    [Fact]
    public void ExtensionAndDescriptorAreAddedThenTheExtensionClosed()
    {
        WithForm(form =>
        {
            form.Open(Sample);
            form.Raise("toolStripButtonCEA_Click");
            CEAExtension cea = Panel<CEAExtension>(form);
            Invoke(cea, "buttonAddDTDesc_Click", cea, EventArgs.Empty);
            byte[] table = form.Table();
            // One extension with revision 3, offset 4 (no data blocks) and the new descriptor at
            // 132, whose pixel clock of 100 in 10 kHz units appears as "1.00".
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0, 100, 0 }, new[] { table[126], table[128], table[129], table[130], table[131], table[132], table[133] });
            Assert.Equal(WithChecksum(table.Skip(128).ToArray()), table.Skip(128).ToArray());
            Assert.Equal("1.00", Field<TextBox>(Panel<CEADetailedTiming>(cea), "textBoxCEAPxlClk").Text);

            TabControl tabs = form.Get<TabControl>("tabControlGen");
            // The extension is the last tab of tabControlGen; closing it must also undo byte 126
            // and the base checksum, giving back Sample exactly.
            ClickClose(form, tabs, tabs.TabPages.Count - 1, "tabControlGen_MouseDown");
            Assert.Equal(Sample, form.Table());
            Assert.Null(Panel<CEAExtension>(form));
        });
    }

    [Fact]
    public void VesaDtcWriteWithAZeroLastSampleShowsTheErrorAndKeepsTheTable()
    {
        WithForm(form =>
        {
            byte[] table = CeaTable(Hex("a70a1018203040a0"));
            form.Open(table);
            CEAVESADTC dtc = Panel<CEAVESADTC>(form);
            dtc.Controls.Find("textBoxMeasure7", true)[0].Text = "0.0";
            // Queued before the write so the error box it opens is closed from inside its modal
            // loop.
            OnDialog<Form>(box => box.Close());
            Invoke(dtc, "buttonWrite_Click", dtc, EventArgs.Empty);
            // The failed write leaves every byte unchanged, checksums included.
            Assert.Equal(table, form.Table());
        });
    }
}
