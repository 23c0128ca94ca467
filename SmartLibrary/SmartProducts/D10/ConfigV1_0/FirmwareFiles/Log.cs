/*
 * Gives D10 ConfigV1_0 its infraLog types by subclassing each same-named D5 ConfigV5_0 type
 * without adding fields or logic, so layouts and file handling are inherited as they are. Each
 * class carries a BasicInfo attribute that tags it as a Structure or File in the infraLog block,
 * with a short description. The File classes have a parameterless constructor and one that passes
 * the file info map, header CRC and three folder paths straight to the base constructor, so any
 * checks happen there.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;
using System.Collections.Generic;
using FileInfo = SmartLibrary.Files.FileInfo;

namespace SmartLibrary.SmartProducts.D10.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// The base type has the same name, so it is written with its full namespace; inside this
    /// namespace, the short name refers to this subclass.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log header struct for comms not internally")]
    public class INFRALOG_LOG_HEADER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_LOG_HEADER {

        public INFRALOG_LOG_HEADER () {

        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
    public class INFRALOG_CATEGORY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CATEGORY {

        public INFRALOG_CATEGORY() {

        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
    public class INFRALOG_NOTIF_ENTRY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_NOTIF_ENTRY {

        public INFRALOG_NOTIF_ENTRY () {

        }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "log action")]
    public class INFRALOG_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_ACTION {

        public INFRALOG_ACTION() : base() {
         
        }

        /// <summary>
        /// Passes every argument to the D5 constructor unchanged and in the same order.
        /// </summary>
        public INFRALOG_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) {

        }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CONFIG {

        /// <summary>
        /// This constructor leaves out the explicit base() call, but C# still runs the base
        /// parameterless constructor implicitly.
        /// </summary>
        public INFRALOG_CONFIG() {

        }

        public INFRALOG_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) {

        }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
    public class INFRALOG_NOTIF_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_NOTIF_ACTION {

        public INFRALOG_NOTIF_ACTION() : base() {

        }

        public INFRALOG_NOTIF_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) {

        }
    }

    [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
    public class INFRALOG_CLEAR_NOTIF : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CLEAR_NOTIF {

        public INFRALOG_CLEAR_NOTIF() : base() {

        }

        public INFRALOG_CLEAR_NOTIF(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) {

        }
    }
}
