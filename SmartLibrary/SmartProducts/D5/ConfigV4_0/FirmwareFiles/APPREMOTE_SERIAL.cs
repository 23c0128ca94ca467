/*
 * Stores one serial-number entry of the remote app as a BaseFile: an index, a serial number, and a
 * flags integer carrying IsValid and IsSmartGuardAir. The getter and setter use the bit positions
 * GlobalFw.Flags gives for those two flags. Default marks the entry valid, with index 0xFFFF and
 * serial number 0.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
    public class APPREMOTE_SERIAL : BaseFile
    {
        public APPREMOTE_SERIAL()
            : base()
        { }
        public APPREMOTE_SERIAL(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }
        /// <summary>
        /// Packed into flags at the APPREMOTE_SMART_GUARD_AIR_FLAG bit; Default does not reset it.
        /// </summary>
        public bool IsSmartGuardAir { get; set; }

        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsSmartGuardAir) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_SMART_GUARD_AIR_FLAG].bit;
                return f;
            }
            // Bits only turn properties on; a clear bit leaves IsValid and IsSmartGuardAir
            // unchanged.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_SMART_GUARD_AIR_FLAG].bit)) > 0) IsSmartGuardAir = true;
            }
        }

        public int index { get; set; }

        public long serialNumber { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPREMOTE_SERIAL;
        }

        public override FwType GetFWType()
        {
            return FwType.APPREMOTE_SERIAL;
        }

        public override void Default()
        {
            IsValid = true;
            // The index takes 0xFFFF while the serial number takes 0, so the two defaults differ.
            index = 0xFFFF;
            serialNumber = 0;
        }
    }
}
