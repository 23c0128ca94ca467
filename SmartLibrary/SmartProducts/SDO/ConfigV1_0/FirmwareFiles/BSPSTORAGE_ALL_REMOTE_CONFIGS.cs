/*
 * Holds the SDO4's stored remote configurations as a list of BSPSTORAGE_REMOTE entries, each of
 * which packs its own flags and button assignments. It plugs into BaseFile through the two
 * identifier overrides, and Default leaves the object untouched.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.bspStorage, "Remote config for SDO4")]
    public class BSPSTORAGE_ALL_REMOTE_CONFIGS : BaseFile
    {
        public List<BSPSTORAGE_REMOTE> remoteConfigs { get; set; }

        public BSPSTORAGE_ALL_REMOTE_CONFIGS()
        {
            remoteConfigs = new List<BSPSTORAGE_REMOTE>();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this body does not create remoteConfigs.
        /// </summary>
        public BSPSTORAGE_ALL_REMOTE_CONFIGS(System.Collections.Generic.IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public override void Default()
        {
        }

        /// <summary>
        /// The file name returned here and the FwType returned below are different enum members.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.BSPSTORAGE_REMOTE_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.BSPSTORAGE_ALL_REMOTE_CONFIG;
        }
    }
}
