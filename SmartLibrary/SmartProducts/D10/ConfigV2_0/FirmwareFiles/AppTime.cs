/*
 * Re-exposes three D5 ConfigV6_0 appTime file types in the D10 ConfigV2_0 namespace, each tagged
 * with BasicInfo as a File. None adds members. Each offers a parameterless constructor and one
 * that hands the file-info map, the CRC header and the binary, debug and FTP folder paths straight
 * to the D5 base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appTime, "Structure for a time condition linking to an event")]
    public class APPTIME_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPTIME_CONDITION
    {
        public APPTIME_CONDITION() : base() { }

        /// <summary>
        /// The D5 base receives the arguments in the same order; any validation or loading they
        /// lead to happens there, since this body is empty.
        /// </summary>
        public APPTIME_CONDITION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appTime, "Timer action file from machine")]
    public class APPTIME_TIMER_ACTION : D5.ConfigV6_0.FirmwareFiles.APPTIME_TIMER_ACTION
    {
        public APPTIME_TIMER_ACTION() : base() { }

        public APPTIME_TIMER_ACTION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appTime, "Cancel an active timer using the flag")]
    public class APPTIME_CANCEL_TIMER : D5.ConfigV6_0.FirmwareFiles.APPTIME_CANCEL_TIMER
    {
        public APPTIME_CANCEL_TIMER() : base() { }

        public APPTIME_CANCEL_TIMER(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
