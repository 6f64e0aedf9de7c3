/*
 * Tests drive the editor's main form through FormDriver: each test opens the form with WithForm,
 * loads or builds EDID data, and arranges each dialog's answer with OnDialog before the call that
 * opens it. The tests then check the form's byte table and text fields. One test puts a sample
 * monitor into the local machine registry and removes it again afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using ValvoVio;
using static FormDriver;

public class ToolTests
{
    [Fact]
    public void HexaEditorChangesAByteAndTheFormShowsIt()
    {
        WithForm(form =>
        {
            form.Open(Sample);
            OnDialog<HexaEditor>(editor =>
            {
                TextBox hexa = editor.Find<TextBox>("textBoxHexa");
                // Bytes 8 and 9 anchor the match, so only bytes 10 and 11 (the EDID product code)
                // change.
                hexa.Text = hexa.Text.Replace("10 AC B1 A0", "10 AC 34 12");
                editor.Find<Button>("buttonOK").PerformClick();
            });
            form.Raise("hexaEditorToolStripMenuItem_Click");
            Assert.Equal(new byte[] { 0x34, 0x12 }, form.Table().Skip(10).Take(2));
            // The product code is little-endian, so bytes 34 12 show as "1234".
            Assert.Equal("1234", form.Field("textBoxProdID"));
        });
    }

    [Fact]
    public void RegistryExtractLoadsTheChosenMonitor()
    {
        const string monitor = @"SYSTEM\CurrentControlSet\Enum\DISPLAY\TST0001";
        // The keys above the monitor are made too where the store has none: all made go again.
        string made = monitor;
        // The loop climbs until an existing key is found. If DISPLAY exists, it breaks at once and
        // made stays the monitor key. If only Enum exists, made becomes DISPLAY.
        for (string parent = monitor; parent.Contains(@"\"); made = parent)
        {
            parent = parent.Substring(0, parent.LastIndexOf('\\'));
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(parent))
            {
                if (key != null)
                    break;
            }
        }
        using (RegistryKey parameters = Registry.LocalMachine.CreateSubKey(monitor + @"\1&test&0\Device Parameters"))
        {
            parameters.SetValue("EDID", Sample, RegistryValueKind.Binary);
        }
        try
        {
            WithForm(form =>
            {
                OnDialog<Form>(chooser =>
                {
                    ListBox list = chooser.Find<ListBox>("listBoxMonitors");
                    // Items name the monitor key and its instance key, joined by a backslash.
                    list.SelectedItem = @"TST0001\1&test&0";
                    chooser.AcceptButton.PerformClick();
                });
                form.Raise("RegistryLoad");
                Assert.Equal(Sample, form.Table());
            });
        }
        finally
        {
            // Deleting the topmost newly made key also removes every key made beneath it.
            Registry.LocalMachine.DeleteSubKeyTree(made);
        }
    }

    [Fact]
    public void WrittenIntoTheBoardReadsBack()
    {
        WithForm(form =>
        {
            Assert.True(form.Get<ToolStripButton>("toolStripButtonReadEDIDFromDELTADvi").Enabled);
            form.Open(Sample);
            Assert.True(form.Get<ToolStripButton>("toolStripButtonLoadEDIDToDELTADvi").Enabled);
            OnDialog<LoadToJalrorel>(writer =>
            {
                writer.Find<ListBox>("listBoxChannel").SelectedItem = "DVI Input 2";
                writer.Find<Button>("buttonOK").PerformClick();
            });
            form.LoadEDIDToJalrorel(form, System.EventArgs.Empty);

            // Clearing the data first shows that the later match comes from the board and not from
            // what was left in the form.
            form.Raise("New");
            OnDialog<LoadToJalrorel>(reader =>
            {
                reader.Find<ListBox>("listBoxChannel").SelectedItem = "DVI Input 2";
                reader.Find<Button>("buttonOK").PerformClick();
            });
            form.Raise("ReadEDIDFromJalrorel");
            Assert.Equal(Sample, form.Table());
            Assert.Equal("DEL", form.Field("textBoxManuID"));
        });
    }
}
