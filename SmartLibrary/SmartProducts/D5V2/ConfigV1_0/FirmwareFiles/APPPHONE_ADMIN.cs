/*
 * Re-declares six D5 ConfigV5_0 phone types for D5V2 ConfigV1_0 in one file. Each is a subclass of
 * the base type with the same name and carries its own BasicInfo tag. Five of them also restate
 * the five-argument constructor, forwarding the file map, CRC header and folder paths to the base
 * unchanged. APPPHONE_BUTTON declares only a parameterless constructor, so no other base
 * constructor can be reached through it. None of the six adds state or methods, so all behaviour
 * comes from the base types.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone,
        "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : D5.ConfigV5_0.FirmwareFiles.APPPHONE_ADMIN
    {
        /// <summary>
        /// Kept explicit, because the constructor below would otherwise remove the default
        /// parameterless one.
        /// </summary>
        public APPPHONE_ADMIN() { }
        public APPPHONE_ADMIN(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.appPhone,
        "List of users with permission to connect")]
    public class APPPHONE_USER : D5.ConfigV5_0.FirmwareFiles.APPPHONE_USER
    {
        public APPPHONE_USER() { }
        /// <summary>
        /// Restated because constructors are not inherited; the arguments go to the base untouched.
        /// </summary>
        public APPPHONE_USER(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.appPhone,
        "List of users with permission to connect")]
    public class APPPHONE_USER_NUMBER : D5.ConfigV5_0.FirmwareFiles.APPPHONE_USER_NUMBER
    {
        public APPPHONE_USER_NUMBER() { }
        public APPPHONE_USER_NUMBER(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.appPhone,
        "Button config for users")]
    public class APPPHONE_TEMPLATE : D5.ConfigV5_0.FirmwareFiles.APPPHONE_TEMPLATE
    {
        public APPPHONE_TEMPLATE() { }
        public APPPHONE_TEMPLATE(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.appPhone,
        "Config per button")]
    public class APPPHONE_BUTTON : D5.ConfigV5_0.FirmwareFiles.APPPHONE_BUTTON
    {
        /// <summary>
        /// This is the only constructor, so instances of this type can only be created without
        /// arguments.
        /// </summary>
        public APPPHONE_BUTTON() { }
    }

    [BasicInfo(FwCategory.File, Block.appPhone,
        "Feedback action")]
    public class APPPHONE_FEEDBACK_ACTION : D5.ConfigV5_0.FirmwareFiles.APPPHONE_FEEDBACK_ACTION
    {
        public APPPHONE_FEEDBACK_ACTION() { }
        /// <summary>
        /// This is a pass-through constructor: nothing is checked or stored before the base is
        /// called.
        /// </summary>
        public APPPHONE_FEEDBACK_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
