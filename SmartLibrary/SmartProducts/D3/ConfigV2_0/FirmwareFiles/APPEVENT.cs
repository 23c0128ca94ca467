/*
 * Three appEvent file types, the event map, trigger configuration and split action files, subclass
 * their D5 v6.0 versions without adding members. The BasicInfo attribute tags each as a File in
 * block appEvent with a description. Each has an empty parameterless constructor and one that
 * forwards file info, header CRC and the binary, debug and FTP folder paths to its base unchanged.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
    public class APPEVENT_MAP : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_MAP
    {
        public APPEVENT_MAP()
        {
        }

        /// <summary>
        /// The fileInfo map keyed by SmartFiles is passed as a reference, so the base works on the
        /// same dictionary instance the caller holds.
        /// </summary>
        public APPEVENT_MAP(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
    {
        public APPEVENT_TRIGGER_CONFIG()
        {
        }

        public APPEVENT_TRIGGER_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
    {
        public APPEVENT_SPLIT_ACTION()
        {
        }

        public APPEVENT_SPLIT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
