/*
 * Makes the appIo condition model from the D5 ConfigV6_0 namespace available as a D3 ConfigV2_0
 * type without adding or overriding any member, so its behavior is wholly the base class's.
 */
using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPIO_CONDITION
    {
        public APPIO_CONDITION()
        {

        }

        /// <summary>
        /// Forwards all five arguments to the base constructor unchanged.
        /// </summary>
        public APPIO_CONDITION
            (IDictionary<SmartLibrary.Enums.SmartFiles,
            Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath,
            debugFolderPath, ftpFolderPath)
        {

        }
    }
}
