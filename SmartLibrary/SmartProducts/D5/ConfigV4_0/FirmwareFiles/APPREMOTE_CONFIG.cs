/*
 * Holds two press-timing values for the remote app as a BaseFile, with a flags integer that
 * carries only the valid bit. Unlike the other appRemote files here, Default sets its numbers to 0
 * rather than 0xFFFF.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_CONFIG : BaseFile
    {
        public APPREMOTE_CONFIG()
            : base()
        { }
        /// <summary>
        /// Forwards every argument to BaseFile; both timing values stay 0 until set.
        /// </summary>
        public APPREMOTE_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return f;
            }
            set
            {
                // A value lacking the valid bit does not clear IsValid.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        public int minimumPressMs { get; set; }
        public int minimumLongPressMs { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPREMOTE_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPREMOTE_CONFIG;
        }

        public override void Default()
        {
            IsValid = true;
            minimumPressMs = 0;
            minimumLongPressMs = 0;
        }
    }
}
