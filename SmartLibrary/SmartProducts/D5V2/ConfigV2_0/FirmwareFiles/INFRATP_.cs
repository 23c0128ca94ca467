/*
 * Re-exposes firmware structure types from the D5 ConfigV6_0 namespace under the D5V2 ConfigV2_0
 * namespace. Each class here inherits the base type of the same name and adds nothing but an empty
 * public constructor, so its fields and behaviour come entirely from that base. A change to a base
 * class therefore carries over to its counterpart here. Every class is tagged with BasicInfo as an
 * FwCategory.Structure of Block.infraTp, usually with a description text. Because the names match
 * their bases, which variant code gets depends on the namespace it resolves against.
 */
using System.Linq;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Io loop diagnostics
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "io loop diagnostics")]
    public class INFRATP_DIAG_IOLOOP :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_IOLOOP
    {
        /// <summary>
        /// The empty body means construction is exactly the base's parameterless constructor, which
        /// C# calls implicitly. The same holds for every constructor below.
        /// </summary>
        public INFRATP_DIAG_IOLOOP() { }
    }

    /// <summary>
    /// 6V and 12V charge pump source diagnostic reading
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "12V source diagnostics")]
    public class INFRATP_DIAG_SOURCE :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_SOURCE
    {
        public INFRATP_DIAG_SOURCE() { }
    }

    /// <summary>
    /// Gate report sent from motor control
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_REPORT
    {
        public INFRATP_GATE_REPORT() { }
    }

    /// <summary>
    /// Only the attribute's description text describes this type, since it has no summary comment.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Remote command information")]
    public class INFRATP_REMOTE_COMMAND :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_REMOTE_COMMAND
    {
        public INFRATP_REMOTE_COMMAND() { }
    }

    /// <summary>
    /// req log data
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_LOG_REQUEST
    {
        public INFRATP_LOG_REQUEST() { }
    }
    
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Log file")]
    public class INFRATP_LOG_ENTRY :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_LOG_ENTRY
    {
        public INFRATP_LOG_ENTRY() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set time info")]
    public class INFRATP_SET_TIME :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_SET_TIME
    {
        public INFRATP_SET_TIME() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_SET_LIMIT_FAIL
    {
        public INFRATP_SET_LIMIT_FAIL() { }
    }

    /// <summary>
    /// Its name carries a different prefix from the rest, but it is still tagged with Block.infraTp
    /// like its neighbours.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed for confirming photon beams")]
    public class APPPHOPRO_PHOTON_BEAM :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHOPRO_PHOTON_BEAM
    {
        public APPPHOPRO_PHOTON_BEAM() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERAL_INFO :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_BLE_PERIPHERAL_INFO
    {
        public INFRATP_BLE_PERIPHERAL_INFO() { }
    }

    /// <summary>
    /// This uses the same description text as INFRATP_BLE_PERIPHERAL_INFO, so anything keyed on
    /// that text cannot tell the two types apart.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERALS :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_BLE_PERIPHERALS
    {
        public INFRATP_BLE_PERIPHERALS() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_OVERVIEW
    {
        public INFRATP_OVERVIEW() { }
    }

    /// <summary>
    /// The description "Overview info" is shared with INFRATP_OVERVIEW and INFRATP_IOVIEW. The type
    /// itself, not the text, is what distinguishes them.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW_V2 :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_OVERVIEW_V2
    {
        public INFRATP_OVERVIEW_V2() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_IOVIEW :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_IOVIEW
    {
        public INFRATP_IOVIEW() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Trigger")]
    public class INFRATP_TRIGGER :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_TRIGGER
    {
        public INFRATP_TRIGGER() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_FILE_UPLOAD_STATUS
    {
        public INFRATP_FILE_UPLOAD_STATUS() { }
    }

    /// <summary>
    /// Status on firmware update is written to this struct. SM can then read it to determine what state.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_BOOTLOAD_STATUS
    {
        /// <summary>
        /// This shares the description "File upload status" with INFRATP_FILE_UPLOAD_STATUS, even
        /// though it is a separate type with its own base.
        /// </summary>
        public INFRATP_BOOTLOAD_STATUS() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "RF Trigger")]
    public class INFRATP_RF_TRIGGER :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_RF_TRIGGER
    {
        public INFRATP_RF_TRIGGER() { }
    }

    /// <summary>
    /// Only category and block are passed here, so this type is registered without a description
    /// text.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp)]
    public class INFRATP_XMR :  SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_XMR
    {
        public INFRATP_XMR() { }
    }
}
