/*
 * Carries the D5 ConfigV5_0 event trigger configuration file type into D5V2 ConfigV1_0. Only a
 * BasicInfo tag and constructors are added.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent,
        "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
    {
        public APPEVENT_TRIGGER_CONFIG() { }
        /// <summary>
        /// Nothing is checked or stored here, so what happens on null or empty arguments is
        /// whatever the base constructor does.
        /// </summary>
        public APPEVENT_TRIGGER_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
