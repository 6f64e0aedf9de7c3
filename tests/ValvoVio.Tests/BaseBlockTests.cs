/*
 * Drives MainForm's base-block editor through FormDriver, with every test running inside WithForm
 * on the form's own thread. The tests load the Sample table and check what each tab shows, edit
 * fields and compare the saved file byte by byte, and cover the portrait preset and a 32-bit
 * serial number. They also check that New loads the template, that the version switch rewrites the
 * input byte, that an exported .dat file imports back, and that closing with unsaved changes asks
 * to save first. Dialogs are answered by handlers queued with OnDialog before the call that opens
 * them.
 */
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ValvoVio;
using static FormDriver;

public class BaseBlockTests
{
    [Fact]
    public void OpenShowsTheTableInEveryTab()
    {
        WithForm(form =>
        {
            form.Open(Sample);

            // Identification fields as Sample holds them, including week and year.
            Assert.Equal(new[] { "DEL", "A0B1", "123456", "12", "2015" }, new[] { form.Field("textBoxManuID"), form.Field("textBoxProdID"), form.Field("textBoxSerialNumber"), form.Field("textBoxWeek"), form.Field("textBoxYear") });
            Assert.True(form.Checked("radioButtonDigital"));
            Assert.Equal(new[] { "8 Bits", "DisplayPort", "53", "30", "2.20" }, new[] { form.Field("comboBoxbitDepth"), form.Field("comboBoxInterface"), form.Field("textBoxHSize"), form.Field("textBoxVSize"), form.Field("textBoxGamma") });
            Assert.True(form.Checked("checkBoxActiveoff") && form.Checked("checkBoxYCRCB444") && form.Checked("checkBoxPTM") && !form.Checked("checkBoxSRGB"));
            Assert.Equal(new[] { "0.640", "0.329" }, new[] { form.Field("textBoxRedX"), form.Field("textBoxWhiteY") });
            Assert.True(form.Checked("checkBox64048060") && form.Checked("checkBox80060060") && form.Checked("checkBox102476860") && !form.Checked("checkBox72040070"));
            Assert.Equal(new[] { "1920", "60" }, new[] { form.Field("textBoxHActive"), form.Field("textBoxRefresh") });
            Assert.True(form.Checked("radioButton169") && form.Checked("checkBoxEnable2") && !form.Checked("checkBoxEnable3"));

            // The first descriptor is a detailed timing, so its radio button is selected and its
            // eleven boxes are filled.
            Assert.True(form.Checked("radioButtonDetTiming"));
            Assert.Equal(new[] { "148.50", "1920", "280", "1080", "45", "88", "44", "4", "5", "531", "298" }, new[] { "textBoxPxlClk", "textBoxHActPxl", "textBoxHBlank", "textBoxVActPxl", "textBoxVBlank", "textBoxHFPorch", "textBoxHSyncWidth", "textBoxVFPorch", "textBoxVSyncWidth", "textBoxHImSize", "textBoxVImSize" }.Select(name => form.Field(name)));
            Assert.True(form.Checked("radioButtonDigitSeparateDef") && form.Checked("checkBoxSyncOption1") && form.Checked("radioButtonNoStereo"));

            // Checking a block button switches the descriptor panel to that descriptor: block 2
            // holds range limits, block 3 the product name and block 4 the serial string.
            form.Get<RadioButton>("radioButtonBlock2").Checked = true;
            Assert.True(form.Checked("radioButtonRangeLimit"));
            Assert.Equal(new[] { "56", "76", "30", "83", "170", "Default GTF" }, new[] { "textBoxMinVRate", "textBoxMaxVRate", "textBoxMinHRate", "textBoxMaxHRate", "textBoxMaxPxlClk", "comboBoxVideoTimingSup" }.Select(name => form.Field(name)));
            form.Get<RadioButton>("radioButtonBlock3").Checked = true;
            Assert.Equal("TEST MONITOR", form.Field("textBoxproductName"));
            form.Get<RadioButton>("radioButtonBlock4").Checked = true;
            Assert.Equal("SN12345", form.Field("textBoxSerialNumber1"));

            // The raw view's box for index 9 shows that table byte in upper-case hex, matching
            // "ac" at the same offset in Sample.
            Assert.Equal("AC", form.Get<Panel>("panelModifiedRaw").Controls["textBoxRaw9"].Text);
        });
    }

    [Fact]
    public void EditedFieldsAreSavedWithTheChecksum()
    {
        // A GUID in the name keeps this run from reading a file left by an earlier run.
        string path = Path.Combine(Path.GetTempPath(), "valvovio-save-" + System.Guid.NewGuid() + ".bin");
        WithForm(form =>
        {
            form.Open(Sample);
            // Each Edit sets the text and then calls the validated handler that writes the value
            // into the table; the expected bytes below show where each one lands.
            form.Edit("textBoxProdID", "1234", "ProdID_Validated");
            form.Edit("textBoxSerialNumber", "4000000000", "SerialNumber_Validated");
            form.Edit("textBoxGamma", "1.80", "Gamma_Validated");
            form.Edit("textBoxRedX", "0.500", "Chromaticity_Validated");
            form.Get<CheckBox>("checkBoxEnable3").Checked = true;
            form.Edit("textBoxHActive3", "1024", "STD18_Validated");
            form.Edit("textBoxRefresh3", "75", "STD18_Validated");
            form.Get<RadioButton>("radioButton433").Checked = true;
            form.Edit("textBoxHActPxl", "1280", "Descriptor_Validated");
            form.Get<RadioButton>("radioButtonBlock3").Checked = true;
            form.Edit("textBoxproductName", "ABC", "Descriptor_Validated");

            // SaveEDID writes to the path in FileNameGen, and a cleared mModif afterwards shows
            // the form counts its changes as saved.
            form.Set("FileNameGen", path);
            Assert.False((bool)form.Call("SaveEDID", false));
            Assert.False(form.Get<bool>("mModif"));
        });

        byte[] expected = (byte[])Sample.Clone();
        // Product ID 0x1234 is stored low byte first: 0x34, then 0x12.
        expected[10] = 0x34; expected[11] = 0x12;
        // The serial 4000000000 is larger than int.MaxValue but fits in four unsigned bytes,
        // written from offset 12.
        Hex("00286bee").CopyTo(expected, 12);
        // Gamma 1.80 is stored as 1.80 × 100 − 100 = 80, following the EDID encoding.
        expected[23] = 80;
        expected[25] = 0x2E; expected[27] = 0x80;
        // Standard timing 1024 at 75 Hz in 4:3: (1024 / 8) − 31 = 97 = 0x61, and 0x40 for the
        // aspect bits plus 75 − 60 = 15 gives 0x4F.
        expected[44] = 0x61; expected[45] = 0x4F;
        // H active 1280 = 0x500: the low byte 0x00 goes to 56, and the upper nibble 5 goes to 58,
        // whose lower nibble 1 is the high part of blanking 280 = 0x118.
        expected[56] = 0x00; expected[58] = 0x51;
        // The 18-byte descriptor at 90 is rewritten with the new name, a line feed and space
        // padding.
        Hex("000000fc004142430a202020202020202020").CopyTo(expected, 90);
        // WithChecksum recomputes byte 127 over the patched bytes, so the saved checksum must
        // follow the edits.
        Assert.Equal(WithChecksum(expected), File.ReadAllBytes(path));
        File.Delete(path);
    }

    [Fact]
    public void PortraitPresetAndA32BitSerialAreTaken()
    {
        WithForm(form =>
        {
            form.Open(Sample);
            form.Get<RadioButton>("radioButtonARSize").Checked = true;
            form.Get<RadioButton>("radioButtonPortrait").Checked = true;
            // The aspect-ratio mode with the portrait preset writes 0 and 255 into bytes 21 and
            // 22.
            Assert.Equal(new byte[] { 0, 255 }, form.Table().Skip(21).Take(2));

            form.Get<TextBox>("textBoxSerialNumber").Text = "4000000000";
            System.ComponentModel.CancelEventArgs leaving = new System.ComponentModel.CancelEventArgs();
            // Queued before validating so that a dialog opened during validation is closed from
            // inside its modal loop instead of blocking the test.
            OnDialog<Form>(box => box.Close());
            form.Call("textBoxSerialNumber_Validating", form, leaving);
            // A value above int.MaxValue that still fits in 32 bits must not cancel leaving the
            // box.
            Assert.False(leaving.Cancel);
        });
    }

    [Fact]
    public void NewGivesTheTemplateAndTheVersionSwitchRewritesTheInputBits()
    {
        WithForm(form =>
        {
            form.Raise("New");
            // New copies mClearedTable unchanged into the working table.
            Assert.Equal(form.Get<byte[]>("mClearedTable"), form.Table());
            Assert.Equal("AAA", form.Field("textBoxManuID"));
            Assert.True(form.Checked("radioButtonAnalog") && form.Checked("toolStripMenuItem14"));

            form.Open(Sample);
            form.Raise("toolStripMenuItem13_Click");
            byte[] table = form.Table();
            // The version switch writes 1 and 3 into bytes 18 and 19 and sets byte 20 to 0x81, the
            // digital input with the DFP bit that checkBoxDFP then shows.
            Assert.Equal(new byte[] { 1, 3, 0x81 }, new[] { table[18], table[19], table[20] });
            Assert.True(form.Checked("toolStripMenuItem13") && form.Checked("checkBoxDFP"));
            Assert.False(form.Get<ComboBox>("comboBoxbitDepth").Enabled);
            // The table is cloned because WithChecksum writes into its argument; equality means
            // the switch left a valid checksum.
            Assert.Equal(WithChecksum((byte[])table.Clone()), table);
        });
    }

    [Fact]
    public void ExportedDatFileImportsBack()
    {
        string path = Path.Combine(Path.GetTempPath(), "valvovio-" + System.Guid.NewGuid() + ".dat");
        WithForm(form =>
        {
            form.Open(Sample);
            form.Get<SaveFileDialog>("phoenixSaveFileDialog").FileName = path;
            // Each OnDialog is queued just before the Raise whose dialog it accepts; Export and
            // Import each open one.
            OnDialog<Form>(dialog => dialog.AcceptButton.PerformClick());
            form.Raise("Export");
            // New clears the table between export and import, so the final equality can only come
            // from the file.
            form.Raise("New");
            form.Get<OpenFileDialog>("phoenixOpenFileDialog").FileName = path;
            OnDialog<Form>(dialog => dialog.AcceptButton.PerformClick());
            form.Raise("Import");
            Assert.Equal(Sample, form.Table());
        });
        File.Delete(path);
    }

    [Fact]
    public void ClosingAfterChangesAsksToSaveAndStaysOpenWhenTheSaveIsCancelled()
    {
        WithForm(form =>
        {
            form.Raise("New");
            form.Edit("textBoxProdID", "1234", "ProdID_Validated");
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The save dialog appears only after "Yes" is pressed, inside this box's modal loop,
            // so its cancel handler is queued from within the first handler.
            OnDialog<Form>(box =>
            {
                OnDialog<Form>(save => save.CancelButton.PerformClick());
                box.Controls.OfType<Button>().Single(b => b.Text.Contains("Yes")).PerformClick();
            });
            form.MainForm_FormClosing(form, closing);
            // Cancelling the save must cancel the close, so the form stays open with its changes.
            Assert.True(closing.Cancel);
        });
    }
}
