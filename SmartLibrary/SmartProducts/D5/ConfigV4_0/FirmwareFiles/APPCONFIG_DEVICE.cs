/*
 * Holds device settings: country and region identifiers, software version, name, address and GPS
 * text, plus two feature booleans. flags packs IsValid, GsmExpander and IsLockDown into one
 * integer at the bits GlobalFw.Flags names, and unpacks them on write. Default marks the record
 * valid and sets countryId and countryToRegionId to 0xFFFF and countryEntry to 0. It also sets
 * every text field to an empty string rather than leaving it null.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
    public class APPCONFIG_DEVICE : BaseFile
    {
        public APPCONFIG_DEVICE() : base() { }

        public APPCONFIG_DEVICE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public Boolean GsmExpander { get; set; }

        public Boolean IsLockDown { get; set; }

        /// <summary>
        /// For example, with the valid, GSM-expander and lock-down bits at 0, 1 and 2, a valid
        /// locked-down device without the expander reads as 1 | 4 = 5.
        /// </summary>
        public int flags
        {
            get
            {
                int result = 0;
                if (this.IsValid) { result |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (this.GsmExpander) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_GSM_EXPANDER_FLAG].bit; }
                if (this.IsLockDown) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_LOCK_DOWN_FLAG].bit; }
                return result;
            }
            // Writing flags only switches properties on, so writing 0 leaves all three as they
            // were.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { this.IsValid = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_GSM_EXPANDER_FLAG].bit) > 0) { this.GsmExpander = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_LOCK_DOWN_FLAG].bit) > 0) { this.IsLockDown = true; }
            }
        }

        public int countryEntry { get; set; }

        public int countryId { get; set; }

        public int countryToRegionId { get; set; }

        public String softwareVersion { get; set; }

        public String name { get; set; }

        public String address { get; set; }

        public String gpsLatitude { get; set; }

        public String gpsLongitude { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_DEVICE; }

        public override FwType GetFWType() { return FwType.APPCONFIG_DEVICE; }

        public override void Default()
        {
            this.IsValid = true;

            this.countryEntry = 0;
            this.countryId = 0xFFFF;
            this.countryToRegionId = 0xFFFF;
            this.softwareVersion = string.Empty;
            this.name = string.Empty;
            this.address = string.Empty;
            this.gpsLatitude = string.Empty;
            this.gpsLongitude = string.Empty;
        }
    }
}
