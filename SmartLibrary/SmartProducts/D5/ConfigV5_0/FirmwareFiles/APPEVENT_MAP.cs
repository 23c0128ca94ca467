/*
 * One event-map record holding a file byte, an entry number and a mapEntry number, with IsValid
 * and IsSkip packed into the flags word at GlobalFw.Flags bit positions. Default fills the three
 * numbers with type maximums. AddEntry builds a new record from caller values, appends it to the
 * inherited FileEntries list and returns its index.
 */
using System;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
    public class APPEVENT_MAP : BaseFile
    {
        public APPEVENT_MAP() : base() { }

        public APPEVENT_MAP(System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath
            ) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Specific properties
        public bool IsSkip { get; set; }

        /// <summary>
        /// bits are 0/1 position of flags.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                if (IsSkip)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_SKIP_FLAG].bit;
                }
                return value;
            }
            // Like the other records, a clear bit leaves IsValid or IsSkip unchanged, and only a
            // set bit writes true.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_SKIP_FLAG].bit) > 0)
                {
                    IsSkip = true;
                }
            }
        }

        public byte file { get; set; }

        public int entry { get; set; }

        public int mapEntry { get; set; }
        #endregion

        public override SmartFiles GetFileName() { return SmartFiles.APPEVENT_MAP; }
        public override FwType GetFWType() { return FwType.APPEVENT_MAP; }

        /// <summary>
        /// file is a byte, so it is filled with 255 (byte.MaxValue), while entry and mapEntry are
        /// ints filled with 65535 (UInt16.MaxValue).
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            entry = UInt16.MaxValue;
            file = byte.MaxValue;
            mapEntry = UInt16.MaxValue;
        }

        /// <summary>
        /// Returns Count - 1, the zero-based index of the appended record, so the first call on an
        /// empty list returns 0. An omitted mapEntry defaults to 65535, the same value Default
        /// uses.
        /// </summary>
        public int AddEntry(byte file, int entry, bool isSkip = false, int mapEntry = UInt16.MaxValue)
        {
            var appEvent = new APPEVENT_MAP();
            // These assignments overwrite whatever the new object held for the four properties.
            appEvent.file = file;
            appEvent.entry = entry;
            appEvent.IsSkip = isSkip;
            appEvent.mapEntry = mapEntry;
            this.FileEntries.Add(appEvent);

            return this.FileEntries.Count - 1;
        }
    }
}
