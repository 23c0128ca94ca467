/*
 * Models entry 0 of the remote serial file as a plain structure. It has its own IsValid, packed
 * into flags through the GlobalFw.Flags valid bit, and a serial count.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote file header which is entry 0")]
    public class APPREMOTE_FILE_HEADER
    {
        public bool IsValid { get; set; }

        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return f;
            }
            // Only sets IsValid true; a clear bit leaves it unchanged.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }
        public long serialCount { get; set; }
    }
}
