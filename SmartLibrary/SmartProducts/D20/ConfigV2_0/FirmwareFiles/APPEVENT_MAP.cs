/*
 * Reuses the D5 ConfigV6_0 APPEVENT_MAP type for D20 ConfigV2_0 by inheriting it without adding or
 * overriding any member.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
    public class APPEVENT_MAP : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_MAP
    {
        public APPEVENT_MAP() : base() { }

        /// <summary>
        /// Hands all five arguments unchanged to the base constructor and adds no logic of its own.
        /// </summary>
        public APPEVENT_MAP(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
