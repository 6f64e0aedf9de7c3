/// <summary>
/// Writes edited parts of the base block into the table and keeps its checksum right. Each call
/// returns 0 when it wrote, and a nonzero error code (nothing written) for a value or a table it
/// cannot take.
/// </summary>
internal static unsafe class SetDeltaEDID
{
    /// <summary>
    /// Makes the last byte of every 128-byte block bring the block's sum to 0 (mod 256).
    /// </summary>
    public static void SetChecksum(byte* pTable, uint TableSize_UL)
    {
        for (uint block = 0; block + 128 <= TableSize_UL; block += 128)
        {
            byte sum = 0;
            for (uint i = 0; i < 127; i++)
            {
                sum += pTable[block + i];
            }
            pTable[block + 127] = (byte)(256 - sum);
        }
    }

    private static int SetBytes(byte* pTable, void* pSource, int Offset_i, int Length_i, uint TableSize_UL)
    {
        if (pTable == null || TableSize_UL < 128)
        {
            return 1;
        }
        for (int i = 0; i < Length_i; i++)
        {
            pTable[Offset_i + i] = ((byte*)pSource)[i];
        }
        SetChecksum(pTable, 128);
        return 0;
    }

    /// <summary>
    /// Three letters A..Z packed in five bits each, big endian.
    /// </summary>
    public static int SetIdManufacturerName(byte* pTable, sbyte* pName, uint TableSize_UL)
    {
        int code = 0;
        for (int i = 0; i < 3; i++)
        {
            int letter = pName[i] - 'A' + 1;
            if (letter < 1 || letter > 26)
            {
                return 2;
            }
            code = (code << 5) | letter;
        }
        byte* name = stackalloc byte[2];
        name[0] = (byte)(code >> 8);
        name[1] = (byte)code;
        return SetBytes(pTable, name, 8, 2, TableSize_UL);
    }

    /// <summary>
    /// Four hexadecimal characters, stored little endian.
    /// </summary>
    public static int SetIdProductCode(byte* pTable, sbyte* pCode, uint TableSize_UL)
    {
        ushort code;
        if (!ushort.TryParse(new string(pCode, 0, 4), System.Globalization.NumberStyles.HexNumber, null, out code))
        {
            return 2;
        }
        return SetBytes(pTable, &code, 10, 2, TableSize_UL);
    }

    public static int SetSerialNumber(byte* pTable, uint* pSerial, uint TableSize_UL)
    {
        return SetBytes(pTable, pSerial, 12, 4, TableSize_UL);
    }

    public static int SetManufactureTime(byte* pTable, _MANUFACTURETIME* pTime, uint TableSize_UL)
    {
        return SetBytes(pTable, pTime, 16, 2, TableSize_UL);
    }

    /// <summary>
    /// EDID version 1, revision 3 or 4.
    /// </summary>
    public static int SetRevision(byte* pTable, byte Revision_UB, uint TableSize_UL)
    {
        byte* version = stackalloc byte[2];
        version[0] = 1;
        version[1] = Revision_UB;
        return SetBytes(pTable, version, 18, 2, TableSize_UL);
    }

    public static int SetVideoInput(byte* pTable, _VIDEOINPUTDEF* pInput, uint TableSize_UL)
    {
        return SetBytes(pTable, pInput, 20, 1, TableSize_UL);
    }

    public static int SetScreenSize(byte* pTable, _SCREENSIZE* pSize, uint TableSize_UL)
    {
        return SetBytes(pTable, pSize, 21, 2, TableSize_UL);
    }

    /// <summary>
    /// Gamma 1.00 to 3.54, stored as (gamma * 100) - 100.
    /// </summary>
    public static int SetGamma(byte* pTable, float* pGamma, uint TableSize_UL)
    {
        int value = (int)System.Math.Round(*pGamma * 100.0) - 100;
        if (value < 0 || value > 254)
        {
            return 2;
        }
        byte gamma = (byte)value;
        return SetBytes(pTable, &gamma, 23, 1, TableSize_UL);
    }

    public static int SetFeatureSupport(byte* pTable, _FEATURESUPPORT* pFeature, uint TableSize_UL)
    {
        return SetBytes(pTable, pFeature, 24, 1, TableSize_UL);
    }

    public static int SetChromaPoint(byte* pTable, _CHROMAPOINT* pChroma, uint TableSize_UL)
    {
        return SetBytes(pTable, pChroma, 25, 10, TableSize_UL);
    }

    public static int SetEstablishedTimings(byte* pTable, _ESTABLISHEDTIMINGS* pTimings, uint TableSize_UL)
    {
        return SetBytes(pTable, pTimings, 35, 3, TableSize_UL);
    }

    /// <summary>
    /// The eight standard timings of bytes 38..53.
    /// </summary>
    public static int SetStandardTimings(byte* pTable, _STANDARDTIMING* pTimings, uint TableSize_UL)
    {
        return SetBytes(pTable, pTimings, 38, 16, TableSize_UL);
    }

    /// <summary>
    /// Block 1 to 4 of the descriptor blocks at byte 54.
    /// </summary>
    public static int SetDetailedTiming(byte* pTable, _DETAILEDTIMING* pTiming, byte Block_UB, uint TableSize_UL)
    {
        if (Block_UB < 1 || Block_UB > 4)
        {
            return 3;
        }
        return SetBytes(pTable, pTiming, 54 + (Block_UB - 1) * 18, 18, TableSize_UL);
    }

    public static int SetDisplayDescriptor(byte* pTable, _DISPLAYDESCRIPTOR* pDescriptor, byte Block_UB, uint TableSize_UL)
    {
        if (Block_UB < 1 || Block_UB > 4)
        {
            return 3;
        }
        byte* block = stackalloc byte[18];
        for (int i = 0; i < 15; i++)
        {
            block[3 + i] = ((byte*)pDescriptor)[i];
        }
        block[0] = block[1] = block[2] = 0;
        return SetBytes(pTable, block, 54 + (Block_UB - 1) * 18, 18, TableSize_UL);
    }
}
