/*
 * Packs a phone number of up to 24 decimal digits into three numeric fields, one digit per 4-bit
 * nibble and eight nibbles per field, and unpacks it again. The PhoneNumber setter clears lower,
 * mid and upper, then right-aligns the digits across the 24 nibbles. The getter walks lower, mid
 * and upper from the low nibble upward to rebuild the string.
 */
using System;
using System.Runtime.InteropServices;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// Phone number storage file
    /// </summary>
    [BasicInfo( FwCategory.Structure, Block.appMobile, "Phone number storage")]
    public class APPMOBILE_PHONE_NUMBER_STORAGE
    {
        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public uint lower { get; set; }
            public uint mid { get; set; }
            public uint upper { get; set; }
        }

        #endregion

        #region Members

        public long lower { get; set; } 
        public long mid { get; set; } 
        public long upper { get; set; } 

        #endregion

        #region Properties

        /// <summary>
        /// Phone number of user as string
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                var temp = string.Empty;
                var zeroFlag = true;
                byte currentPosition;


                // Only the low 32 bits of each field are read, lowest nibble first, so lower holds
                // the start of a full-length number and upper always holds its last eight digits.
                for (var i = 0; i < 32; i += 4)
                {
                    currentPosition = (byte)((lower >> i) & 0x0f);

                    // Zero nibbles are skipped until the first non-zero one, so empty leading
                    // slots and any leading '0' digits are dropped; after that every nibble, zeros
                    // included, is appended.
                    if (zeroFlag && currentPosition > 0)
                    {
                        zeroFlag = false;
                    }
                    if (!zeroFlag)
                    {
                        temp += Convert.ToString(currentPosition);
                    }

                }

                for (var i = 0; i < 32; i += 4)
                {
                    currentPosition = (byte)((mid >> i) & 0x0f);

                    if (zeroFlag && currentPosition > 0)
                    {
                        zeroFlag = false;
                    }

                    if (!zeroFlag)
                    {
                        temp += Convert.ToString(currentPosition);
                    }
                }

                for (var i = 0; i < 32; i += 4)
                {
                    currentPosition = (byte)((upper >> i) & 0x0f);

                    if (zeroFlag && currentPosition > 0)
                    {
                        zeroFlag = false;
                    }

                    if (!zeroFlag)
                    {
                        temp += Convert.ToString(currentPosition);
                    }
                }
                return temp;
            }
            set
            {
                this.lower = 0;
                this.mid = 0;
                this.upper = 0;

                int count = value.Length;

                if (count > 0)
                {
                    // i is the number of characters after the current one and picks its nibble
                    // slot. Example: "0612345678" (10 chars) starts at i = 9 and skips lower; '0'
                    // goes to mid at shift 24 and '6' at shift 28; the last eight digits fill
                    // upper from shift 0 to 28. Reading it back gives "612345678". With more than
                    // 24 characters no loop runs and all fields stay zero.
                    var i = count - 1;

                    for (; i < 24 && i >= 16; i--)
                    {
                        this.lower = this.lower | ((long)(value[count - i - 1] - '0') << (23 - i) * 4);
                    }

                    for (; i < 16 && i >= 8; i--)
                    {
                        this.mid = this.mid | ((long)(value[count - i - 1] - '0') << (15 - i) * 4);
                    }

                    for (; i < 8 && i >= 0; i--)
                    {
                        this.upper = this.upper | ((long)(value[count - i - 1] - '0') << (7 - i) * 4);
                    }
                }
               
            }
            
        }

        #endregion

        public APPMOBILE_PHONE_NUMBER_STORAGE()
        {
            this.lower = 0;
            this.mid = 0;
            this.upper = 0;
            this.PhoneNumber = string.Empty;
        }
    }
}
