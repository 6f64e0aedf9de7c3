/*
 * Shows which of four HDR dynamic metadata types the block lists, and rebuilds the block from the
 * user's choice. RefreshControlsValues walks the length-prefixed descriptors, collects their
 * 16-bit type values, and sorts each known name into the supported list or the available list.
 * buttonAdd moves a name from the available list to the supported list and rewrites the block.
 * RefreshEDIDStructure keeps the first two bytes and writes one fixed 4-byte descriptor per
 * supported name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvoVio
{
  /// <summary>
  /// HDR dynamic metadata data block: extended tag 7, then one descriptor per supported type:
  /// its length, the 16-bit type (1 to 4 for SMPTE ST 2094-10, -20, -30, -40, least significant
  /// byte first) and its support flags.
  /// </summary>
  public partial class CEAHDRDynamicMetadata
  {
    /// <summary>
    /// Order matters: a name's index plus one is its type value, both when reading and when
    /// writing.
    /// </summary>
    private static readonly string[] TypeNames =
    {
      "SMPTE ST 2094-10 HDR Dynamic Metadata Set",
      "SMPTE ST 2094-20 HDR Dynamic Metadata Set",
      "SMPTE ST 2094-30 HDR Dynamic Metadata Set",
      "SMPTE ST 2094-40 HDR Dynamic Metadata Set"
    };

    public void RefreshControlsValues()
    {
      byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
      List<int> types = new List<int>();
      // pos_i points at a descriptor's length byte, and the next descriptor starts 1 + length
      // bytes later. For example, length 3 at byte 2 leads to byte 6. A descriptor whose two type
      // bytes fall past the end stops the walk.
      for (int pos_i = 2; pos_i + 2 < block_UB.Length; pos_i += 1 + block_UB[pos_i])
      {
        types.Add(block_UB[pos_i + 1] | (block_UB[pos_i + 2] << 8));
      }
      DisableEvent();
      listBoxSupportedType.Items.Clear();
      listBoxInfoFrameTypeCodes.Items.Clear();
      for (int i = 0; i < TypeNames.Length; i++)
      {
        (types.Contains(i + 1) ? listBoxSupportedType : listBoxInfoFrameTypeCodes).Items.Add(TypeNames[i]);
      }
      EnableEvent();
    }

    private void buttonAdd_Click(object sender, System.EventArgs e)
    {
      if (listBoxInfoFrameTypeCodes.SelectedItem != null)
      {
        listBoxSupportedType.Items.Add(listBoxInfoFrameTypeCodes.SelectedItem);
        listBoxInfoFrameTypeCodes.Items.Remove(listBoxInfoFrameTypeCodes.SelectedItem);
        RefreshEDIDStructure();
      }
    }

    public void RefreshEDIDStructure()
    {
      if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
      {
        return;
      }
      List<byte> block = new List<byte>(mCEAExtension_O.GetDataBlock(mBlockIdx_i));
      // Keeps bytes 0 and 1, the header and the extended tag, and drops every old descriptor.
      block.RemoveRange(2, block.Count - 2);
      foreach (object item in listBoxSupportedType.Items)
      {
        // Length 3, the type low byte, a 0 high byte and 0 support flags, so any flags in the old
        // block are replaced by zero.
        block.AddRange(new byte[] { 3, (byte)(Array.IndexOf(TypeNames, item) + 1), 0, 0 });
      }
      mCEAExtension_O.SetDataBlock(mBlockIdx_i, block.ToArray());
    }
  }
}
