/*
 * Re-exposes the D5 ConfigV6_0 feedback action file type in the D10 ConfigV2_0 namespace with its
 * own BasicInfo tag.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "Feedback action")]
    public class APPPHONE_FEEDBACK_ACTION : D5.ConfigV6_0.FirmwareFiles.APPPHONE_FEEDBACK_ACTION
    {
        public APPPHONE_FEEDBACK_ACTION() : base() { }

        /// <summary>
        /// Constructors aren't inherited in C#, so this one is redeclared to pass all five
        /// arguments to the base.
        /// </summary>
        public APPPHONE_FEEDBACK_ACTION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
