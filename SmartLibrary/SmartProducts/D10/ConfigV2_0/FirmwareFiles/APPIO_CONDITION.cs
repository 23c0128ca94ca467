/*
 * Subclasses the D5 ConfigV6_0 APPIO_CONDITION so the D10 ConfigV2_0 namespace has its own type,
 * tagged by BasicInfo as a File in the appIo block; it adds no fields or logic, so all behaviour
 * comes from the base class.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Condition checking in the machine, check the input/output state
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : SmartSettings.ConfigV6_0.FirmwareFiles.APPIO_CONDITION
    {
        public APPIO_CONDITION() : base()
        {

        }

        /// <summary>
        /// Hands the file-info map, CRC header and three folder paths to the base constructor in
        /// the same order, with no checks of its own.
        /// </summary>
        public APPIO_CONDITION
        (
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        )
            : base
            (
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath
            )
        {

        }
    }
}
