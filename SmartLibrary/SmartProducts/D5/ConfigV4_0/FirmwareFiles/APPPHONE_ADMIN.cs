/*
 * Defines a packed decimal store for a phone number and the admin/installer record that carries
 * one. APPPHONE_PHONE_NUMBER_STORAGE keeps up to 24 digits as 4-bit nibbles across lower, mid and
 * upper, and converts to and from a digit string through PhoneNumber. APPPHONE_ADMIN packs
 * IsValid, IsDisabled, IsInstaller and PreviouslyConnected into flags using bit positions from
 * GlobalFw.Flags, and keeps its other fields as plain strings. Default marks the record valid,
 * gives it a new empty number store and empties every string.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    using Enums;
    using Firmware;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public uint lower { get; set; }
            public uint mid { get; set; }
            public uint upper { get; set; }
        }
        public long lower { get; set; }
        public long mid { get; set; }
        public long upper { get; set; }

        /// <summary>
        /// The getter walks lower, then mid, then upper, eight nibbles each from bit 0 upward. It
        /// skips leading zero nibbles across all three words and appends every later nibble as its
        /// decimal text. Only the low 32 bits of each long are read, and a nibble above 9 adds two
        /// characters, such as "12".
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                string value = string.Empty;
                bool empty = true;
                byte tempChar;
                for (int i = 0; i < 32; i = i + 4)
                {
                    tempChar = (byte)((lower >> i) & 0x0F);
                    if (empty && (tempChar > 0))
                        empty = false;
                    if (!empty)
                        value += System.Convert.ToString(tempChar);
                }
                for (int i = 0; i < 32; i = i + 4)
                {
                    tempChar = (byte)((mid >> i) & 0x0F);
                    if (empty && (tempChar > 0))
                        empty = false;
                    if (!empty)
                        value += System.Convert.ToString(tempChar);
                }
                for (int i = 0; i < 32; i = i + 4)
                {
                    tempChar = (byte)((upper >> i) & 0x0F);
                    if (empty && (tempChar > 0))
                        empty = false;
                    if (!empty)
                        value += System.Convert.ToString(tempChar);
                }
                return value;
            }
            // The setter first zeroes all three words, so an empty string stores nothing. The last
            // character lands in upper's top nibble and earlier characters fill downward. For
            // "1234567890" (count 10, i starts at 9), the first loop is skipped; mid gets 1 at
            // shift 24 and 2 at shift 28; upper gets 3 through 0 at shifts 0 to 28. The getter
            // reads this back as "1234567890". A string longer than 24 characters starts i at 24
            // or more, so no loop runs and all words stay 0; leading zeros do not survive a round
            // trip.
            set
            {
                lower = 0;
                mid = 0;
                upper = 0;
                int count = value.Length;
                if (count > 0)
                {
                    // i counts down from count - 1 and picks value[count - i - 1], so characters
                    // are consumed left to right. Meanwhile i selects the word: 23 to 16 for
                    // lower, 15 to 8 for mid, and 7 to 0 for upper.
                    int i = count - 1;
                    // set the lower half byte 16 to 23
                    while (i < 24 && i >= 16)
                    {
                        // Assumes every character is a digit from '0' to '9'; any other character
                        // shifts a value outside 0..9 into the nibble. The value is widened to
                        // long before it is shifted and OR-ed in.
                        lower |= (long)(value[count - i - 1] - '0') << ((23 - i) * 4);
                        i--;
                    }
                    // set the middle half byte 8 to 15
                    while (i < 16 && i >= 8)
                    {
                        mid |= (long)(value[count - i - 1] - '0') << ((15 - i) * 4);
                        i--;
                    }
                    // set the upper half byte 0 to 7
                    while (i < 8 && i >= 0)
                    {
                        upper |= (long)(value[count - i - 1] - '0') << ((7 - i) * 4);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Zeroes the words and then assigns an empty PhoneNumber, which zeroes them again, so a
        /// new store reads back as an empty string.
        /// </summary>
        public APPPHONE_PHONE_NUMBER_STORAGE()
        {
            lower = 0;
            mid = 0;
            upper = 0;
            PhoneNumber = string.Empty;
        }

    }

    [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : BaseFile
    {
        public APPPHONE_ADMIN() { }

        public APPPHONE_ADMIN(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public bool IsDisabled { get; set; }
        public bool IsInstaller { get; set; }
        public bool PreviouslyConnected { get; set; }

        /// <summary>
        /// The getter ORs in one bit per true property at its GlobalFw.Flags position. The setter
        /// only sets properties to true, so a clear bit leaves an earlier true value in place.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsDisabled)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit;
                if (IsInstaller)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_INSTALLER_FLAG].bit;
                if (PreviouslyConnected)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_CONNECTED_FLAG].bit;
                return value;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit)) > 0)
                    IsDisabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_INSTALLER_FLAG].bit)) > 0)
                    IsInstaller = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_CONNECTED_FLAG].bit)) > 0)
                    PreviouslyConnected = true;
            }
        }
        /// <summary>
        /// This number is packed through APPPHONE_PHONE_NUMBER_STORAGE, separately from the
        /// plain-text phoneNumber1 and phoneNumber2 strings.
        /// </summary>
        public APPPHONE_PHONE_NUMBER_STORAGE phoneNumber { get; set; }
        public string lastConnected { get; set; }
        public string name { get; set; }
        public string companyName { get; set; }
        public string phoneNumber1 { get; set; }
        public string phoneNumber2 { get; set; }
        public string email { get; set; }
        public string website { get; set; }
        
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_ADMIN;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_ADMIN;
        }

        /// <summary>
        /// IsDisabled, IsInstaller and PreviouslyConnected are not reset here, so a reused instance
        /// keeps them.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            phoneNumber = new APPPHONE_PHONE_NUMBER_STORAGE();
            lastConnected = string.Empty;
            name = string.Empty;
            companyName = string.Empty;
            phoneNumber1 = string.Empty;
            phoneNumber2 = string.Empty;
            email = string.Empty;
            website = string.Empty;
        }
    }
}
