/*
 * Stores a phone number of up to 24 digits as 4-bit nibbles in the low 32 bits of three longs,
 * eight digits each, and converts it to and from a digit string through PhoneNumber. The setter
 * right-aligns the digits so the last one lands in the top nibble of upper. The getter walks
 * lower, then mid, then upper from the low nibble up and drops leading zero nibbles.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE
    {
        #region Variables

        public long lower { get; set; }
        public long mid { get; set; }
        public long upper { get; set; }

        #endregion

        #region Functions

        public string PhoneNumber
        {
            // Example: for "123" only upper is non-zero, holding 1, 2 and 3 in nibbles 5, 6 and 7.
            // Every earlier nibble is 0 and is skipped, giving "123". Leading zero digits are not
            // kept, so "0123" reads back as "123".
            get
            {

                string number = string.Empty;
                bool isSkip = true;
                byte temp;
                for (int i = 0; i < 32; i += 4)
                {
                    temp = (byte)((lower >> i) & 15);
                    if (isSkip && temp > 0)
                        isSkip = false;
                    if (!isSkip)
                        number += Convert.ToString(temp);
                }
                for (int i = 0; i < 32; i += 4)
                {
                    temp = (byte)((mid >> i) & 15);
                    if (isSkip && temp > 0)
                        isSkip = false;
                    if (!isSkip)
                        number += Convert.ToString(temp);
                }
                for (int i = 0; i < 32; i += 4)
                {
                    temp = (byte)((upper >> i) & 15);
                    if (isSkip && temp > 0)
                        isSkip = false;
                    if (!isSkip)
                        number += Convert.ToString(temp);
                }
                return number;
            }
            set
            {
                lower = 0;
                mid = 0;
                upper = 0;

                // counter is each character's distance from the end of the string. Characters 24
                // or more from the end are never written, so a string longer than 24 characters
                // leaves all three longs at 0, as does an empty string.
                int length = value.Length;
                if (length > 0)
                {
                    int counter = length - 1;
                    while (counter >= 16 && counter < 24)
                    {
                        lower |= (long)((value[length - counter - 1]) - '0') << ((23 - counter) * 4);
                        counter--;
                    }
                    while (counter >= 8 && counter < 16)
                    {
                        mid |= (long)((value[length - counter - 1]) - '0') << ((15 - counter) * 4);
                        counter--;
                    }
                    while (counter >= 0 && counter < 8)
                    {
                        upper |= (long)((value[length - counter - 1]) - '0') << ((7 - counter) * 4);
                        counter--;
                    }
                }
            }
        }
        #endregion

        public APPPHONE_PHONE_NUMBER_STORAGE()
        {
            lower = 0;
            mid = 0;
            upper = 0;
            PhoneNumber = string.Empty;
        }


        /// <summary>
        /// Three uints in declaration order with one-byte packing, so the struct is 12 bytes with
        /// no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public uint lower { get; set; }
            public uint mid { get; set; }
            public uint upper { get; set; }
        }
    }
}
