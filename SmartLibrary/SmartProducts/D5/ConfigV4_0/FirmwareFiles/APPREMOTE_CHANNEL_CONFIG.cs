/*
 * Describes one channel entry inside APPREMOTE_SMART_GUARD_AIR's channelConfig list. It is a plain
 * structure, not a BaseFile, so it keeps its own IsValid and IsDisabled and packs them into flags
 * at the GlobalFw.Flags bit positions.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote, "SGA channel config")]
    public class APPREMOTE_CHANNEL_CONFIG
    {
        /// <summary>
        /// Starts invalid, with syncCount 0 and window and trigger at 0xFFFF. IsDisabled keeps the
        /// bool default of false.
        /// </summary>
        public APPREMOTE_CHANNEL_CONFIG()
        {
            syncCount = 0;
            window = 0xFFFF;
            trigger = 0xFFFF;
            IsValid = false;
            name = string.Empty;
        }

        public int syncCount { get; set; }
        public int window { get; set; }
        public int trigger { get; set; }

        public bool IsValid { get; set; }
        public bool IsDisabled { get; set; }

        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsDisabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit;
                return f;
            }
            // Clear bits leave IsValid and IsDisabled as they were; only set bits change them, and
            // only to true.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
            }
        }

        public string name { get; set; }
    }
}
