/*
 * Puts the D5 ConfigV6_0 APPIO_CONDITION class under the D5V2 ConfigV2_0 namespace and adds no
 * members. Both constructors pass their arguments straight to the base class. The BasicInfo
 * attribute tags the class as a File in the appIo block.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;
using System.IO;
using System.Linq.Expressions;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPIO_CONDITION
    {
        public APPIO_CONDITION()
            : base()
        {

        }

        public APPIO_CONDITION(
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(fileInfo,
                  crcHeader,
                  binaryFolderPath,
                  debugFolderPath,
                  ftpFolderPath)
        {
        }
    }
}
