/*
 * Carries the D5 config 6.0 event trigger configuration file into D5V2 config 2.0. BasicInfo
 * places it in the appEvent block as a File.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
    {
        public APPEVENT_TRIGGER_CONFIG()
        {

        }
        /// <summary>
        /// Hands all arguments to the base constructor as received, so the base alone decides what
        /// they control.
        /// </summary>
        public APPEVENT_TRIGGER_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
