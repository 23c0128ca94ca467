/*
 * Holds country settings: time zone, language ids, special-day and DST tables, operating standard
 * and phone-digit count, with flags exposing only the validity bit. Default sizes both tables to
 * the maximums that GlobalFw.Values gives and fills every slot with 0xFFFF. The matching count
 * bytes start at 0.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for each country")]
    public class APPCONFIG_COUNTRY : BaseFile
    {
        public APPCONFIG_COUNTRY() : base() { }

        public APPCONFIG_COUNTRY(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public int flags
        {
            get
            {
                int result = 0;
                if (this.IsValid) { result |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                return result;
            }
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { this.IsValid = true; }
            }
        }

        public int timeZone { get; set; }

        public int languageId { get; set; }

        public int languageEntry { get; set; }

        /// <summary>
        /// These counts are kept separate from the list lengths: Default leaves them at 0 while the
        /// lists already hold their maximum number of slots.
        /// </summary>
        public byte numberOfSpecialDayEntries { get; set; }

        public byte numberOfDstEntries { get; set; }

        public List<int> specialDayEntries { get; set; }

        public List<int> dstEntries { get; set; }

        public GlobalFw.APPCONFIG_STANDARD operatingStandard { get; set; }

        public byte numberOfPhoneDigits { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_COUNTRY; }

        public override FwType GetFWType() { return FwType.APPCONFIG_COUNTRY; }

        /// <summary>
        /// Each call replaces both lists with new instances, so any earlier list still held
        /// elsewhere is not updated.
        /// </summary>
        public override void Default()
        {
            this.IsValid = true;

            this.timeZone = 120;
            this.languageId = 0;
            this.languageEntry = 0;
            this.numberOfSpecialDayEntries = 0;
            this.numberOfDstEntries = 0;

            this.specialDayEntries = new List<int>();
            // If APPCONFIG_MAX_SPECIAL_DAY_ENTRIES were 20, the list would end with 20 entries of
            // 0xFFFF. A maximum of 0 or less yields an empty list.
            for (int i = 0; i < GlobalFw.Values[FwType.APPCONFIG_MAX_SPECIAL_DAY_ENTRIES].value; i++)
            {
                this.specialDayEntries.Add(0xFFFF);
            }
            this.dstEntries = new List<Int32>();
            for (int i = 0; i < GlobalFw.Values[FwType.APPCONFIG_MAX_DST_ENTRIES].value; i++)
            {
                this.dstEntries.Add(0xFFFF);
            }

            this.operatingStandard = GlobalFw.APPCONFIG_STANDARD.DEFAULT;
            this.numberOfPhoneDigits = 7;
        }
    }
}
