/*
 * Holds one APPREMOTE_SMART_GUARD_AIR remote as a BaseFile: a contact list index, a name, a
 * disabled switch and a list of APPREMOTE_CHANNEL_CONFIG entries. Its flags integer carries
 * IsValid and IsDisabled at the GlobalFw.Flags bit positions, reusing the APPREMOTE_DISABLED_FLAG
 * bit that APPREMOTE_REMOTE also uses. Default builds fifteen channel entries, each starting
 * invalid through the channel constructor.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_SMART_GUARD_AIR : BaseFile
    {
        public APPREMOTE_SMART_GUARD_AIR()
            : base()
        { }
        public APPREMOTE_SMART_GUARD_AIR(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        public bool IsDisabled { get; set; }

        /// <summary>
        /// Reads and writes only this file's two bits; each channel's flags are handled by its own
        /// entry.
        /// </summary>
        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsDisabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit;
                return f;
            }
            set
            {
                // A clear bit leaves IsValid or IsDisabled as it was.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
            }
        }
        public int contactList { get; set; }

        public string name { get; set; }

        /// <summary>
        /// Null until Default runs. Each entry carries its own IsValid and flags, separate from
        /// this file's.
        /// </summary>
        public List<APPREMOTE_CHANNEL_CONFIG> channelConfig { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPREMOTE_SMART_GUARD_AIR;
        }

        public override FwType GetFWType()
        {
            return FwType.APPREMOTE_SMART_GUARD_AIR;
        }

        public override void Default()
        {
            IsValid = true;
            contactList = 0xFFFF;
            name = string.Empty;
            channelConfig = new List<APPREMOTE_CHANNEL_CONFIG>();
            // Fifteen separate instances, so editing one channel does not affect another. The file
            // itself is valid while every channel starts invalid.
            for (var i = 0; i < 15; i++) channelConfig.Add(new APPREMOTE_CHANNEL_CONFIG());
        }
    }
}
