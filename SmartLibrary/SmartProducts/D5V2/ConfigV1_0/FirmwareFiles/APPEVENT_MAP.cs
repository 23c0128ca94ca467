/*
 * Re-exposes the D5 ConfigV5_0 event map file type for D5V2 ConfigV1_0. The class adds no state or
 * methods of its own.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent,
        "Main mapping file used in the machine")]
    public class APPEVENT_MAP : D5.ConfigV5_0.FirmwareFiles.APPEVENT_MAP
    {
        public APPEVENT_MAP() { }
        /// <summary>
        /// This must be restated here because C# constructors are not inherited from the base
        /// class.
        /// </summary>
        public APPEVENT_MAP(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
