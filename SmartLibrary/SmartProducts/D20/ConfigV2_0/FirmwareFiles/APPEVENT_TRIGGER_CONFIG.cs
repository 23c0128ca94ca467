/*
 * Carries the D5 ConfigV6_0 APPEVENT_TRIGGER_CONFIG type over to D20 ConfigV2_0 unchanged, so its
 * layout and behaviour are those of the base.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
    {
        /// <summary>
        /// The parameterless constructor only calls the base one and sets nothing itself.
        /// </summary>
        public APPEVENT_TRIGGER_CONFIG() : base() { }

        public APPEVENT_TRIGGER_CONFIG(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
