/*
 * Encodes a device address, given as a type string and a number string, into four bytes: a code
 * byte chosen by the type, then the low 24 bits of a number parsed from the string, high byte
 * first. Change is the only member. It picks a parsing rule for each type, packs the value, and
 * returns null when the type is unknown, the last sub-field is above 15, or parsing throws.
 */
using System;

namespace DeviceConnect
{ 
    public static class ChangeData
    {
        /// <summary>
        /// Builds a new 4-byte array on each call. Callers must check for null, which covers an
        /// unknown type, a sub-field above 15, and any exception raised while parsing, such as
        /// non-digit text, a minus sign, or a value past UInt32.
        /// </summary>
        public static Byte[] Change(String _Type,String _No)
        {
            // Layout: index 0 is the type's code byte, and indexes 1 to 3 hold bits 16-23, 8-15
            // and 0-7 of the parsed value.
            Byte[] ret = new Byte[4];
            UInt32 i32 = 0;
            UInt32 iTmp = 0;
            UInt32 iTmp2 = 0;
            String sNo = _No;

            try
            {
                switch (_Type)
                {
                    case "R":
                        // Shorter numbers are left-padded with zeros. Longer ones are not trimmed,
                        // so only their first five characters are read below.
                        if (sNo.Length != 5)
                        {
                            sNo = sNo.PadLeft(5, '0');
                        }
                        iTmp = Convert.ToUInt32(sNo.Substring(0, 3));
                        iTmp2 = Convert.ToUInt32(sNo.Substring(3, 2));
                        // The last two digits select within a group of 16, so values 16 to 99 are
                        // rejected instead of spilling into the next group.
                        if (iTmp2 > 15)
                        {
                            return null;
                        }
                        // The first three digits count groups of 16 and the last two give the
                        // offset. For example, "01012" gives 10*16+12 = 172, which is encoded as
                        // 157,0,0,172.
                        i32 = (iTmp *16) + iTmp2;
                        // Bits above 23 are masked away, so a value of 16777216 or more wraps and
                        // loses its top byte.
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 157;
                        break;
                    case "B":
                        // Parsed as hexadecimal, so "1A" gives 26 and produces 160,0,0,26.
                        i32 = Convert.ToUInt32(sNo,16);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 160;
                        break;
                    // Same digit rule as R, with a different code byte. LR below repeats it again.
                    case "MR":
                        if (sNo.Length != 5)
                        {
                            sNo = sNo.PadLeft(5, '0');
                        }
                        iTmp = Convert.ToUInt32(sNo.Substring(0, 3));
                        iTmp2 = Convert.ToUInt32(sNo.Substring(3, 2));
                        if (iTmp2 > 15)
                        {
                            return null;
                        }
                        i32 = (iTmp * 16) + iTmp2;
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 144;
                        break;
                    case "LR":
                        if (sNo.Length != 5)
                        {
                            sNo = sNo.PadLeft(5, '0');
                        }
                        iTmp = Convert.ToUInt32(sNo.Substring(0, 3));
                        iTmp2 = Convert.ToUInt32(sNo.Substring(3, 2));
                        if (iTmp2 > 15)
                        {
                            return null;
                        }
                        i32 = (iTmp * 16) + iTmp2;
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 146;
                        break;
                    case "CR":
                        // CR uses four digits, two for the group and two for the offset. For
                        // example, "0312" gives 3*16+12 = 60.
                        if (sNo.Length != 4)
                        {
                            sNo = sNo.PadLeft(4, '0');
                        }
                        iTmp = Convert.ToUInt32(sNo.Substring(0, 2));
                        iTmp2 = Convert.ToUInt32(sNo.Substring(2, 2));
                        if (iTmp2 > 15)
                        {
                            return null;
                        }
                        i32 = (iTmp * 16) + iTmp2;
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 145;
                        break;
                    case "CM":
                        // Plain decimal with no range check, so anything up to 24 bits
                        // round-trips.
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 169;
                        break;
                    case "DM":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 168;
                        break;
                    case "EM":
                        // EM shares code byte 168 with DM but is shifted by 100000. For example,
                        // "5" becomes 100005 = 0x0186A5, giving 168,1,134,165.
                        i32 = Convert.ToUInt32(sNo)+100000;
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 168;
                        break;
                    case "FM":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 175;
                        break;
                    case "ZF":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 176;
                        break;
                    case "W":
                        // Hexadecimal like B, with its own code byte.
                        i32 = Convert.ToUInt32(sNo,16);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 180;
                        break;
                    // The remaining types parse plain decimal and differ only in the code byte
                    // written to index 0.
                    case "TN":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 194;
                        break;
                    case "TS":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 193;
                        break;
                    case "CN":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 197;
                        break;
                    case "CS":
                        i32 = Convert.ToUInt32(sNo);
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 196;
                        break;
                    // An unrecognised type ends with a null result, whatever the bytes were set to
                    // before.
                    default:
                        i32 = 0;
                        ret[3] = (Byte)(i32 & 255);
                        ret[2] = (Byte)((i32 & 65280) >> 8);
                        ret[1] = (Byte)((i32 & 16711680) >> 16);
                        ret[0] = 144;
                        ret = null;
                        break;
                }
            }
            catch
            {
                // Any parsing or substring exception ends with a null result, so callers see the
                // same outcome as for an unknown type.
                i32 = 0;
                ret[3] = (Byte)(i32 & 255);
                ret[2] = (Byte)((i32 & 65280) >> 8);
                ret[1] = (Byte)((i32 & 16711680) >> 16);
                ret[0] = 144;
                ret = null;
            }
            return ret;
        }
    }
}
