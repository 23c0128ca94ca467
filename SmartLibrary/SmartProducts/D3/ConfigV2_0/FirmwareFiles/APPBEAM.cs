/*
 * Makes three beam-related file types from the D5 config v6.0 library available under the D3
 * config v2.0 namespace, and none of the subclasses adds a member of its own. Each class carries a
 * BasicInfo attribute that tags it as a File in the appBeam block with a text description. Each
 * offers a parameterless constructor plus one that passes file info, header CRC and the binary,
 * debug and FTP folder paths unchanged to the base constructor, so all other behaviour comes from
 * the D5 base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
    {
        public APPBEAM_STATUS_TRIGGER()
        {
        }

        /// <summary>
        /// The arguments go to the base in the same order, and nothing is checked or stored at this
        /// level.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBEAM_CONDITION
    {
        public APPBEAM_CONDITION()
        {
        }

        public APPBEAM_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
    {
        public APPBEAM_SET_DEPENDENT()
        {
        }

        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
