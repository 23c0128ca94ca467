/*
 * Re-exposes the D5 ConfigV6_0 appRemote types in the D10 ConfigV2_0 namespace as subclasses that
 * add no fields or logic. Each carries its own BasicInfo tag naming its category, block and
 * description. The four Structure types get only a parameterless constructor. The six File types
 * also forward the five-argument constructor, passing the SmartFiles-keyed file-info map, the CRC
 * header and the binary, debug and FTP folder paths unchanged to the D5 base.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// The base is named through D5.ConfigV6_0 because, inside this namespace, the bare name would
    /// resolve to the class being declared here rather than to the D5 one.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote press comms info")]
    public class APPREMOTE_COMMS : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_COMMS
    {
        /// <summary>
        /// Without an explicit base call C# still runs the parameterless D5 constructor first, so
        /// this behaves the same as the ': base()' form used by the File types.
        /// </summary>
        public APPREMOTE_COMMS() { }
    }

    [BasicInfo(FwCategory.Structure, Block.appRemote, "Comms to enter remote learn mode")]
    public class APPREMOTE_ENTER_LEARN : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_ENTER_LEARN
    {
        public APPREMOTE_ENTER_LEARN() { }
    }

    [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote file header which is entry 0")]
    public class APPREMOTE_FILE_HEADER : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_FILE_HEADER
    {
        public APPREMOTE_FILE_HEADER() { }
    }

    [BasicInfo(FwCategory.Structure, Block.appRemote, "SGA channel config")]
    public class APPREMOTE_CHANNEL_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_CHANNEL_CONFIG
    {
        public APPREMOTE_CHANNEL_CONFIG() { }
    }

    /// <summary>
    /// The description records that entries are kept sorted with the header first; this subclass
    /// adds no code that enforces that order.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
    public class APPREMOTE_SERIAL : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_SERIAL
    {
        public APPREMOTE_SERIAL() : base() { }

        /// <summary>
        /// Forwarded rather than inherited: without this redeclaration, callers could build the D10
        /// type only through the parameterless constructor.
        /// </summary>
        public APPREMOTE_SERIAL(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
    public class APPREMOTE_REMOTE : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_REMOTE
    {
        public APPREMOTE_REMOTE() : base() { }

        public APPREMOTE_REMOTE(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
    public class APPREMOTE_TEMPLATE : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_TEMPLATE
    {
        public APPREMOTE_TEMPLATE() : base() { }

        public APPREMOTE_TEMPLATE(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appRemote, "Which trigger to execute depending on press type")]
    public class APPREMOTE_BUTTON_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_BUTTON_CONFIG
    {
        public APPREMOTE_BUTTON_CONFIG() : base() { }

        public APPREMOTE_BUTTON_CONFIG(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_CONFIG
    {
        public APPREMOTE_CONFIG() : base() { }

        public APPREMOTE_CONFIG(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    /// <summary>
    /// Uses the same description string as APPREMOTE_CONFIG, so only the type name and its D5 base
    /// tell the two apart.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_SMART_GUARD_AIR : D5.ConfigV6_0.FirmwareFiles.APPREMOTE_SMART_GUARD_AIR
    {
        public APPREMOTE_SMART_GUARD_AIR() : base() { }

        public APPREMOTE_SMART_GUARD_AIR(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
