/*
 * Holds one device-wide settings record. IsValid, GsmExpander and IsLockDown are packed into the
 * flags word at bit positions taken from GlobalFw.Flags, and the remaining properties are plain
 * values. Reading flags ORs in one bit for each true property, and writing it only sets properties
 * to true, so clear bits leave earlier values in place. Default marks the record valid and sets
 * each numeric, enum and string field to a starting value.
 */
using System;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
    public class APPCONFIG_DEVICE : BaseFile
    {
        public APPCONFIG_DEVICE() : base() { }

        public APPCONFIG_DEVICE(System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath
            ) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Specific properties
        
        public bool GsmExpander { get; set; }
        public bool IsLockDown { get; set; }


        /// <summary>
        /// bits are 0/1 position of flags.
        /// </summary>
        public int flags
        {
            // For example, if IsValid and IsLockDown are true and their bits are 0 and 2, the word
            // is 1 | 4 = 5; GsmExpander adds its bit only when it is true.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                if (GsmExpander)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_GSM_EXPANDER_FLAG].bit;
                }
                if (IsLockDown)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_LOCK_DOWN_FLAG].bit;
                }
                return value;
            }
            // Decoding works in one direction only: a set bit turns its property on, and nothing
            // here turns a property off.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_GSM_EXPANDER_FLAG].bit) > 0)
                {
                    GsmExpander = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_LOCK_DOWN_FLAG].bit) > 0)
                {
                    IsLockDown = true;
                }
            }
        }

        public int countryId { get; set; }
        public int timeZone { get; set; }
        public APPCONFIG_STANDARD operatingStandard { get; set; }
        /// <summary>
        /// Being a byte, this holds 0 to 255; Default uses 7.
        /// </summary>
        public byte numberOfPhoneDigits { get; set; }
        public string region { get; set; }
        public string softwareVersion { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string gpsLatitude { get; set; }
        public string gpsLongitude { get; set; }
#endregion

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_DEVICE; }
        public override FwType GetFWType() { return FwType.APPCONFIG_DEVICE; }

        /// <summary>
        /// All six strings are set to string.Empty, so code reading them after Default never sees
        /// null.
        /// </summary>
        public override void Default()
        {
            IsValid = true;

            countryId = UInt16.MaxValue;
            timeZone = 120;                 // 2h
            operatingStandard = APPCONFIG_STANDARD.DEFAULT;
            numberOfPhoneDigits = 7;
            region = string.Empty;
            softwareVersion = string.Empty;
            name = string.Empty;
            address = string.Empty;
            gpsLatitude = string.Empty;
            gpsLongitude = string.Empty;
        }
    }
}
