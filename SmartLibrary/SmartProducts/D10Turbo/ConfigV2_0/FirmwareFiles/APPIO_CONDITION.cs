/*
 * Reuses the D5 ConfigV6_0 condition-check record unchanged in this namespace. The class adds no
 * members, and its BasicInfo attribute registers it as an appIo file.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using Files = SmartLibrary.Files;
    using System.Collections.Generic;

    [BasicInfo(SmartLibrary.Enums.FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_CONDITION
    {
        #region Constructors

        public APPIO_CONDITION() { }
       
        /// <summary>
        /// Forwards all five arguments to the base constructor unchanged and does no setup of its
        /// own.
        /// </summary>
        public APPIO_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
        #endregion
    }
}
