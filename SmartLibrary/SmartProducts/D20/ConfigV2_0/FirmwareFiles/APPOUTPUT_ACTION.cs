/*
 * Declares the D20 version of the output action file type by inheriting the D5 ConfigV6_0 type
 * unchanged, so all fields and behaviour come from that base. The BasicInfo attribute tags it as a
 * File in the appOutput block, and both constructors only forward to the base ones.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;
using SmartLibrary.Firmware;
using Newtonsoft.Json;
using NodaTime;
using Nager.Date;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Machine action to an output
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]

    public class APPOUTPUT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPOUTPUT_ACTION
    {
        /// <summary>
        /// The empty constructor relies on base() alone. The file-info constructor passes its five
        /// arguments to the base in the same order, so any change to the base signature must be
        /// mirrored here.
        /// </summary>
        public APPOUTPUT_ACTION() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPOUTPUT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
