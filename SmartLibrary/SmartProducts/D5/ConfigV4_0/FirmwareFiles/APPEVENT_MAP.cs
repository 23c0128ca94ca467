/*
 * Models event-map records, each naming a file byte, an entry number and a mapEntry, with flags
 * packing IsValid and IsSkip. Default sets file to 0xFF and entry and mapEntry to 0xFFFF. AddEntry
 * appends a populated record to the inherited FileEntries collection and returns its position.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
    public class APPEVENT_MAP : BaseFile
    {
        public APPEVENT_MAP() : base() { }

        public APPEVENT_MAP(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public Boolean IsSkip { get; set; }

        /// <summary>
        /// As in the other records, the setter only turns IsValid and IsSkip on; a cleared bit
        /// leaves each one unchanged.
        /// </summary>
        public int flags
        {
            get
            {
                int result = 0;
                if (this.IsValid) { result |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (this.IsSkip) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_SKIP_FLAG].bit; }
                return result;
            }
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { this.IsValid = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_SKIP_FLAG].bit) > 0) { this.IsSkip = true; }
            }
        }

        public Byte file { get; set; }

        public int entry { get; set; }

        public int mapEntry { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPEVENT_MAP; }

        public override FwType GetFWType() { return FwType.APPEVENT_MAP; }

        public override void Default()
        {
            this.IsValid = true;
            this.entry = 0xFFFF;
            this.file = 0xFF;
            this.mapEntry = 0xFFFF;
        }
        /// <summary>
        /// The new record is filled from the arguments without calling Default, so IsValid is not
        /// set here, while mapEntry defaults to 0xFFFF and isSkip to false. Returns Count - 1, the
        /// zero-based position of the record just added, for example 0 on an empty collection.
        /// </summary>
        public int AddEntry(Byte file, int entry, Boolean isSkip = false, int mapEntry = 0xFFFF)
        {
            APPEVENT_MAP _entry = new APPEVENT_MAP();
            _entry.file = file;
            _entry.entry = entry;
            _entry.IsSkip = isSkip;
            _entry.mapEntry = mapEntry;
            this.FileEntries.Add(_entry);
            return this.FileEntries.Count - 1;
        }
    }
}
