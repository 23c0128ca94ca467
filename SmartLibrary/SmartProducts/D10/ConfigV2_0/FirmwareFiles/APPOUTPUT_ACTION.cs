/*
 * Subclasses the D5 ConfigV6_0 APPOUTPUT_ACTION so the D10 ConfigV2_0 namespace has its own type
 * for the appOutput block; it declares nothing beyond its two constructors.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Machine action to an output.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
    public class APPOUTPUT_ACTION : SmartSettings.ConfigV6_0.FirmwareFiles.APPOUTPUT_ACTION
    {
        public APPOUTPUT_ACTION() : base()
        {

        }

        /// <summary>
        /// Forwards the file-info map, CRC header and three folder paths to the base constructor in
        /// the same order and does nothing else.
        /// </summary>
        public APPOUTPUT_ACTION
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
