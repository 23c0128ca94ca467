/*
 * Puts the D5 ConfigV6_0 APPOUTPUT_ACTION class under the D5V2 ConfigV2_0 namespace and adds no
 * members. Both constructors pass their arguments straight to the base class, and the attribute
 * tags the class as a File in the appOutput block.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
    public class APPOUTPUT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPOUTPUT_ACTION
    {
        public APPOUTPUT_ACTION()
            : base()
        {
        }

        public APPOUTPUT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                  fileInfo,
                  crcHeader,
                  binaryFolderPath,
                  debugFolderPath,
                  ftpFolderPath)
        { }
    }    
}
