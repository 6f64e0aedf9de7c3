/*
 * Shows an HDMI 1.4b vendor-specific data block in the form's controls and writes the controls
 * back as a complete new block. RefreshControlsValues decodes the block with events off and
 * refills three lists that later writes read: the HDMI VICs, plus the VIC orders and 3D
 * structures, which are paired by index. It then calls ShowPresence, which enables each optional
 * field only when the field before it is present. Every presence check box goes through
 * PresenceChanged, which clears the later boxes and rebuilds the block. RefreshEDIDStructure
 * builds the block from the controls and those lists, and stores it with SetDataBlock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// HDMI 1.4b vendor-specific data block: tag 3, IEEE id 00-0C-03 (bytes 1..3, least significant
    /// first), physical address A.B.C.D (bytes 4..5), then the optional fields: Misc. 1 (AI, deep
    /// colour 48/36/30 bits, YCbCr 4:4:4, DVI dual), TMDS (max clock / 5 MHz), Misc. 2 (latency,
    /// interlaced latency and HDMI video presence, content types), the latencies, and the HDMI
    /// video fields: 3D present / 3D multi present / image size, the HDMI VIC and 3D lengths, the
    /// HDMI VICs, 3D structure all and 3D mask (bits 15..8 first), and the VIC order / 3D structure
    /// entries (a 3D detail byte after side-by-side half).
    /// </summary>
    public partial class CEAH14bVSDB
    {
        /// <summary>
        /// The 3D structure code for each comboBoxVICStruct item, by item index. Codes 8 and above
        /// are followed by a detail byte in the block. Codes missing from this table are shown as a
        /// plain number.
        /// </summary>
        private static readonly byte[] Structures = { 0, 6, 8 };

        /// <summary>
        /// Lists the Misc. 1 byte's bits from bit 0 upward. Null marks bits 1 and 2, which have no
        /// control, so loops over this array must skip nulls. A new array is built on each access.
        /// </summary>
        private CheckBox[] Misc1Boxes { get { return new[] { checkBoxDVIDual, null, null, checkBoxYCbCr444, checkBox30Bits, checkBox36Bits, checkBox48Bits, checkBoxSupportsAI }; } }
        /// <summary>
        /// Only the low four bits of the Misc. 2 byte. Bits 7..5 are the presence flags, handled
        /// separately on read and write.
        /// </summary>
        private CheckBox[] ContentBoxes { get { return new[] { checkBoxGraphics, checkBoxPhoto, checkBoxCinema, checkBoxGame }; } }

        public void RefreshControlsValues()
        {
            // b includes header byte 0, so the optional fields start at index 6. Each read checks
            // b.Length first, so a short block loads as zeros and unchecked boxes.
            byte[] b = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // Stops the change handlers, which end in RefreshEDIDStructure, from writing back a
            // block from half-loaded controls.
            DisableEvent();
            // Each address byte holds two nibbles. For example, b[4] = 0x12 and b[5] = 0x00 give
            // 1.2.0.0.
            numericUpDownPhysicalAddressA.Value = b.Length > 4 ? b[4] >> 4 : 0;
            numericUpDownPhysicalAddressB.Value = b.Length > 4 ? b[4] & 0x0F : 0;
            numericUpDownPhysicalAddressC.Value = b.Length > 5 ? b[5] >> 4 : 0;
            numericUpDownPhysicalAddressD.Value = b.Length > 5 ? b[5] & 0x0F : 0;
            // Whether Misc. 1, TMDS and Misc. 2 are present depends only on the block length,
            // since these bytes sit at fixed positions 6, 7 and 8.
            checkBoxMisc1.Checked = b.Length > 6;
            CEAExtension.SetChecked(b.Length > 6 ? b[6] : 0, Misc1Boxes);
            checkBoxTMDS.Checked = b.Length > 7;
            numericUpDownMaxTMDSClk.Value = b.Length > 7 ? b[7] : 0;
            checkBoxMisc2.Checked = b.Length > 8;
            // When Misc. 2 is absent, this is 0, so every later flag test fails and the latency
            // and video fields load empty.
            int flags_i = b.Length > 8 ? b[8] : 0;
            CEAExtension.SetChecked(flags_i, ContentBoxes);
            checkBoxLatency.Checked = (flags_i & 0x80) != 0;
            checkBoxInterlacedLatency.Checked = (flags_i & 0x40) != 0;
            checkBoxHDMIVideo.Checked = (flags_i & 0x20) != 0;
            int pos_i = 9;
            NumericUpDown[] latencies = { numericUpDownVideoLatency, numericUpDownAudioLatency, numericUpDownVideoIntLatency, numericUpDownAudioIntLatency };
            for (int i = 0; i < 4; i++)
            {
                // Entries 0 and 1 depend on bit 7 and entries 2 and 3 on bit 6. A byte is used
                // only when its flag is set and it lies inside the block. For example, flags 0xC0
                // read bytes 9 to 12, while 0x40 alone reads the interlaced pair from bytes 9 and
                // 10.
                bool present_b = (flags_i & (i < 2 ? 0x80 : 0x40)) != 0 && pos_i < b.Length;
                latencies[i].Value = present_b ? b[pos_i++] : 0;
            }
            // Clears the lists and list boxes so that a repeated refresh does not duplicate
            // entries.
            mHDMIVICList_O.Clear();
            listBoxHDMIVIC.Items.Clear();
            m3DStructList_O.Clear();
            mVICOrderList_O.Clear();
            listBoxVIC3D.Items.Clear();
            // Needs the HDMI video flag and two remaining bytes: this flags byte and the length
            // byte after it. Otherwise it is 0, which resets 3D present, image size and multi
            // present.
            int video_i = (flags_i & 0x20) != 0 && pos_i + 1 < b.Length ? b[pos_i] : 0;
            checkBox3DPresent.Checked = (video_i & 0x80) != 0;
            comboBoxImageSize.SelectedIndex = (video_i >> 3) & 3;
            // Bits 6..5: 1 means structure-all only, 2 means structure-all plus mask, and 0 or 3
            // mean neither.
            int multi_i = (video_i >> 5) & 3;
            checkBox3DStructPresent.Checked = multi_i == 1 || multi_i == 2;
            checkBox3DMaskPresent.Checked = multi_i == 2;
            if ((flags_i & 0x20) != 0 && pos_i + 1 < b.Length)
            {
                // Bits 7..5 hold the HDMI VIC count and bits 4..0 the 3D byte count. For example,
                // 0x45 gives 2 VICs and 5 3D bytes, so end_i = pos_i + 9, clipped to the block
                // length.
                int vicLength_i = b[pos_i + 1] >> 5;
                int end_i = Math.Min(b.Length, pos_i + 2 + vicLength_i + (b[pos_i + 1] & 0x1F));
                pos_i += 2;
                for (int i = 0; i < vicLength_i && pos_i < end_i; i++)
                {
                    AddHDMIVIC(b[pos_i++]);
                }
                int all_i = 0, mask_i = 0;
                // Structure-all and mask are 16-bit values read high byte first. If fewer than two
                // bytes remain, the value stays 0.
                if (checkBox3DStructPresent.Checked && pos_i + 1 < end_i)
                {
                    all_i = (b[pos_i] << 8) | b[pos_i + 1];
                    pos_i += 2;
                }
                if (checkBox3DMaskPresent.Checked && pos_i + 1 < end_i)
                {
                    mask_i = (b[pos_i] << 8) | b[pos_i + 1];
                    pos_i += 2;
                }
                // Bit 0 is frame packing, bit 6 top-and-bottom and bit 8 side-by-side. These are
                // the same positions RefreshEDIDStructure writes.
                checkBox3DFramePacking.Checked = (all_i & 0x0001) != 0;
                checkBox3DTopBottom.Checked = (all_i & 0x0040) != 0;
                checkBox3DSBS.Checked = (all_i & 0x0100) != 0;
                // Shown as four hex digits, for example 0x0003 as "0003". RefreshEDIDStructure
                // parses this text back as hex.
                textBox3DMask.Text = mask_i.ToString("X4");
                // The remaining bytes up to end_i are 3D entries: high nibble the VIC order, low
                // nibble the structure. The detail byte after a structure of 8 or more is skipped
                // and not kept, and RefreshEDIDStructure writes 0x10 in its place.
                while (pos_i < end_i)
                {
                    Add3DStructure(b[pos_i] >> 4, b[pos_i] & 0x0F);
                    pos_i += (b[pos_i] & 0x0F) >= 8 ? 2 : 1;
                }
            }
            // Runs after every presence box has its final state, and before events are turned back
            // on.
            ShowPresence();
            EnableEvent();
        }

        /// <summary>
        /// VIC n is shown as comboBoxHDMIVIC item n - 1, so VIC 3 shows item 2. Values outside the
        /// combo's range appear as "HDMI VIC n", but are still stored.
        /// </summary>
        private void AddHDMIVIC(int VIC_i)
        {
            mHDMIVICList_O.Add((byte)VIC_i);
            listBoxHDMIVIC.Items.Add(VIC_i >= 1 && VIC_i <= comboBoxHDMIVIC.Items.Count ? comboBoxHDMIVIC.Items[VIC_i - 1] : "HDMI VIC " + VIC_i);
        }

        /// <summary>
        /// Appends to the two parallel lists together, so index i in each describes the same entry
        /// when the block is written.
        /// </summary>
        private void Add3DStructure(int Order_i, int Structure_i)
        {
            mVICOrderList_O.Add((byte)Order_i);
            m3DStructList_O.Add((byte)Structure_i);
            // The cast matters: Structures is byte[], and a boxed int would never equal a byte
            // element, so the lookup would always fail.
            int index_i = Array.IndexOf(Structures, (byte)Structure_i);
            listBoxVIC3D.Items.Add("VIC " + Order_i + ": " + (index_i >= 0 ? comboBoxVICStruct.Items[index_i] : "3D structure " + Structure_i));
        }

        /// <summary>
        /// Each optional field can be edited only while it and the fields before it are present.
        /// </summary>
        private void ShowPresence()
        {
            // The Misc. 1 bits stay editable only while the Misc. 1 byte is present. Null slots
            // are skipped.
            foreach (CheckBox box in Misc1Boxes)
            {
                if (box != null)
                {
                    box.Enabled = checkBoxMisc1.Checked;
                }
            }
            // Each field sits at a fixed offset after the one before it, so TMDS needs Misc. 1 and
            // Misc. 2 needs TMDS.
            checkBoxTMDS.Enabled = checkBoxMisc1.Checked;
            numericUpDownMaxTMDSClk.Enabled = checkBoxTMDS.Checked;
            checkBoxMisc2.Enabled = checkBoxTMDS.Checked;
            foreach (CheckBox box in ContentBoxes)
            {
                box.Enabled = checkBoxMisc2.Checked;
            }
            groupBoxLatency.Enabled = checkBoxMisc2.Checked;
            // The progressive latency values depend on the latency flag. The interlaced group also
            // needs that flag, and its values need the interlaced flag.
            numericUpDownVideoLatency.Enabled = numericUpDownAudioLatency.Enabled = checkBoxLatency.Checked;
            groupBoxIntLatency.Enabled = checkBoxLatency.Checked;
            numericUpDownVideoIntLatency.Enabled = numericUpDownAudioIntLatency.Enabled = checkBoxInterlacedLatency.Checked;
            // The HDMI video tab is removed, not disabled, while Misc. 2 is absent. The Contains
            // check keeps it from being added twice.
            if (checkBoxMisc2.Checked && !tabControl1.TabPages.Contains(tabPageHDMIVideo))
            {
                tabControl1.TabPages.Add(tabPageHDMIVideo);
            }
            else if (!checkBoxMisc2.Checked)
            {
                tabControl1.TabPages.Remove(tabPageHDMIVideo);
            }
            // One chained assignment gives both controls the HDMI video state.
            tabControl2.Enabled = checkBox3DPresent.Enabled = checkBoxHDMIVideo.Checked;
            if (checkBox3DPresent.Checked && !tabControl2.TabPages.Contains(tabPage3D))
            {
                tabControl2.TabPages.Add(tabPage3D);
            }
            else if (!checkBox3DPresent.Checked)
            {
                tabControl2.TabPages.Remove(tabPage3D);
            }
            groupBox3DStructFlags.Enabled = checkBox3DStructPresent.Checked;
            // The mask group follows structure-all presence, but its text box needs the mask flag,
            // because multi present 2 implies structure-all.
            groupBox3DMask.Enabled = checkBox3DStructPresent.Checked;
            textBox3DMask.Enabled = checkBox3DMaskPresent.Checked;
        }

        /// <summary>
        /// An unchecked presence box clears the ones after it, then the block is written again.
        /// </summary>
        private void PresenceChanged(object sender, EventArgs e)
        {
            // The order matters, since each line tests the result of the one before. Unchecking
            // Misc. 1 therefore clears TMDS, Misc. 2, latency, HDMI video, interlaced latency and
            // 3D present in turn.
            if (!checkBoxMisc1.Checked) checkBoxTMDS.Checked = false;
            if (!checkBoxTMDS.Checked) checkBoxMisc2.Checked = false;
            if (!checkBoxMisc2.Checked) checkBoxLatency.Checked = checkBoxHDMIVideo.Checked = false;
            if (!checkBoxLatency.Checked) checkBoxInterlacedLatency.Checked = false;
            if (!checkBoxHDMIVideo.Checked) checkBox3DPresent.Checked = false;
            if (!checkBox3DStructPresent.Checked) checkBox3DMaskPresent.Checked = false;
            ShowPresence();
            RefreshEDIDStructure(sender, e);
        }

        private void checkBoxMisc1_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBoxTMDS_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBoxMisc2_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBoxLatency_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBoxInterlacedLatency_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBoxHDMIVideo_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBox3DStructPresent_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }
        private void checkBox3DMaskPresent_CheckedChanged(object sender, EventArgs e) { PresenceChanged(sender, e); }

        private void buttonAddHDMIVIC_Click(object sender, EventArgs e)
        {
            // Adds one byte for the VIC. RefreshEDIDStructure recomputes the size from the built
            // block whenever it writes.
            mDataBlockSize_UB += 1;
            AddHDMIVIC(comboBoxHDMIVIC.SelectedIndex + 1);
            RefreshEDIDStructure(sender, e);
        }

        private void buttonADDVIC_Click(object sender, EventArgs e)
        {
            // Adds two bytes, whether or not the structure needs a detail byte. The write that
            // follows sets the exact size.
            mDataBlockSize_UB += 2;
            Add3DStructure((int)numericUpDownVICOrder.Value, Structures[comboBoxVICStruct.SelectedIndex]);
            RefreshEDIDStructure(sender, e);
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] old_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // Keeps header byte 0 from the old block and writes IEEE id 00-0C-03 least significant
            // byte first. For example, A = 1 and B = 0 give 0x10.
            List<byte> b = new List<byte> { old_UB[0], 0x03, 0x0C, 0x00,
                (byte)(((int)numericUpDownPhysicalAddressA.Value << 4) | (int)numericUpDownPhysicalAddressB.Value),
                (byte)(((int)numericUpDownPhysicalAddressC.Value << 4) | (int)numericUpDownPhysicalAddressD.Value) };
            // Each optional byte is appended only when checked. PresenceChanged keeps the checks
            // contiguous, so every field lands at its fixed offset.
            if (checkBoxMisc1.Checked) b.Add(CEAExtension.GetChecked(Misc1Boxes));
            if (checkBoxTMDS.Checked) b.Add((byte)numericUpDownMaxTMDSClk.Value);
            if (checkBoxMisc2.Checked)
            {
                b.Add((byte)((checkBoxLatency.Checked ? 0x80 : 0) | (checkBoxInterlacedLatency.Checked ? 0x40 : 0)
                    | (checkBoxHDMIVideo.Checked ? 0x20 : 0) | CEAExtension.GetChecked(ContentBoxes)));
                if (checkBoxLatency.Checked) b.AddRange(new[] { (byte)numericUpDownVideoLatency.Value, (byte)numericUpDownAudioLatency.Value });
                if (checkBoxInterlacedLatency.Checked) b.AddRange(new[] { (byte)numericUpDownVideoIntLatency.Value, (byte)numericUpDownAudioIntLatency.Value });
            }
            if (checkBoxHDMIVideo.Checked)
            {
                // The 3D bytes are gathered first, because their count goes into the length byte
                // that comes before them.
                List<byte> d3 = new List<byte>();
                int multi_i = 0;
                if (checkBox3DPresent.Checked)
                {
                    if (checkBox3DStructPresent.Checked)
                    {
                        multi_i = checkBox3DMaskPresent.Checked ? 2 : 1;
                        // Structure-all is written high byte first, so side-by-side (bit 8) is
                        // 0x01 in the first byte. Top-and-bottom (bit 6) and frame packing (bit 0)
                        // go in the second byte.
                        d3.Add((byte)(checkBox3DSBS.Checked ? 0x01 : 0));
                        d3.Add((byte)((checkBox3DTopBottom.Checked ? 0x40 : 0) | (checkBox3DFramePacking.Checked ? 0x01 : 0)));
                    }
                    if (checkBox3DMaskPresent.Checked)
                    {
                        // int.Parse throws on text that is not hex. Only the low 16 bits of the
                        // value are written.
                        int mask_i = int.Parse(textBox3DMask.Text, NumberStyles.HexNumber);
                        d3.AddRange(new[] { (byte)(mask_i >> 8), (byte)mask_i });
                    }
                    // Pairs the two lists by index as (order << 4) | structure. For example, order
                    // 2 with structure 8 gives 0x28, followed by detail byte 0x10.
                    for (int i = 0; i < m3DStructList_O.Count; i++)
                    {
                        d3.Add((byte)((mVICOrderList_O[i] << 4) | m3DStructList_O[i]));
                        if (m3DStructList_O[i] >= 8)
                        {
                            d3.Add(0x10);
                        }
                    }
                }
                // Bit 7 is 3D present, bits 6..5 multi present and bits 4..3 image size. With no
                // selection, the image size becomes 0.
                b.Add((byte)((checkBox3DPresent.Checked ? 0x80 : 0) | (multi_i << 5) | (Math.Max(comboBoxImageSize.SelectedIndex, 0) << 3)));
                // For example, 2 VICs and 5 3D bytes give (2 << 5) | 5 = 0x45.
                b.Add((byte)((mHDMIVICList_O.Count << 5) | d3.Count));
                b.AddRange(mHDMIVICList_O);
                b.AddRange(d3);
            }
            // The size excludes header byte 0, so a block holding only the physical address (6
            // bytes) gives 5.
            mDataBlockSize_UB = (byte)(b.Count - 1);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, b.ToArray());
        }
    }
}
