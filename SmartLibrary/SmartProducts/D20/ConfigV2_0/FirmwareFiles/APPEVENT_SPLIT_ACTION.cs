/*
 * Makes the D5 ConfigV6_0 APPEVENT_SPLIT_ACTION type available under D20 ConfigV2_0 as a subclass
 * that adds and overrides nothing.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// The attribute tags the type as a File in the appEvent block, together with its description
    /// text.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
    {
        public APPEVENT_SPLIT_ACTION() : base() { }

        public APPEVENT_SPLIT_ACTION(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
