/*
 * Re-exposes the D5 ConfigV6_0 infraLog types in the D10 ConfigV2_0 namespace, tagged with
 * BasicInfo under the infraLog block. The three Structure types (the log header, the category and
 * the notification entry) have only a parameterless constructor. The four File types also forward
 * the five-argument constructor, so they can be created from the SmartFiles-keyed file-info map, a
 * CRC header and the binary, debug and FTP folder paths.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Its description marks this header as used for comms and not internally; the subclass adds
    /// nothing to it.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log header struct for comms not internally")]
    public class INFRALOG_LOG_HEADER : D5.ConfigV6_0.FirmwareFiles.INFRALOG_LOG_HEADER
    {
        public INFRALOG_LOG_HEADER() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
    public class INFRALOG_CATEGORY : D5.ConfigV6_0.FirmwareFiles.INFRALOG_CATEGORY
    {
        public INFRALOG_CATEGORY() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
    public class INFRALOG_NOTIF_ENTRY : D5.ConfigV6_0.FirmwareFiles.INFRALOG_NOTIF_ENTRY
    {
        public INFRALOG_NOTIF_ENTRY() : base() { }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "log action")]
    public class INFRALOG_ACTION : D5.ConfigV6_0.FirmwareFiles.INFRALOG_ACTION
    {
        public INFRALOG_ACTION() : base() { }
        /// <summary>
        /// No argument is checked or altered here; null or empty paths reach the D5 base as given.
        /// </summary>
        public INFRALOG_ACTION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : D5.ConfigV6_0.FirmwareFiles.INFRALOG_CONFIG
    {
        public INFRALOG_CONFIG() : base() { }
        public INFRALOG_CONFIG(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
    public class INFRALOG_NOTIF_ACTION : D5.ConfigV6_0.FirmwareFiles.INFRALOG_NOTIF_ACTION
    {
        public INFRALOG_NOTIF_ACTION() : base() { }
        public INFRALOG_NOTIF_ACTION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Paired by description with INFRALOG_NOTIF_ACTION, but the two are separate types with
    /// separate D5 bases.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
    public class INFRALOG_CLEAR_NOTIF : D5.ConfigV6_0.FirmwareFiles.INFRALOG_CLEAR_NOTIF
    {
        public INFRALOG_CLEAR_NOTIF() : base() { }
        public INFRALOG_CLEAR_NOTIF(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
