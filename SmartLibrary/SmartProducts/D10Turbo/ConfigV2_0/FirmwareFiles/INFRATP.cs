namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;

    /// <summary>
    /// INFRATP_DIAG_IOLOOP
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "io loop diagnostics")]
    public class INFRATP_DIAG_IOLOOP : D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_IOLOOP
    {
    }

    /// <summary>
    /// INFRATP_DIAG_SOURCE
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "12V source diagnostics")]
    public class INFRATP_DIAG_SOURCE : D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_SOURCE
    {
    }

    /// <summary>
    /// INFRATP_GATE_REPORT
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT : D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_REPORT
    {
    }


    /// <summary>
    /// INFRATP_REMOTE_COMMAND
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Remote command information")]
    public class INFRATP_REMOTE_COMMAND : D5.ConfigV6_0.FirmwareFiles.INFRATP_REMOTE_COMMAND
    {
    }


    /// <summary>
    /// INFRATP_LOG_REQUEST
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST : D5.ConfigV6_0.FirmwareFiles.INFRATP_LOG_REQUEST
    {
    }

    /// <summary>
    /// INFRATP_LOG_ENTRY
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Log file")]
    public class INFRATP_LOG_ENTRY : D5.ConfigV6_0.FirmwareFiles.INFRATP_LOG_ENTRY
    {
    }

    /// <summary>
    /// INFRATP_SET_TIME
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Set time info")]
    public class INFRATP_SET_TIME : D5.ConfigV6_0.FirmwareFiles.INFRATP_SET_TIME
    {
    }

    /// <summary>
    /// INFRATP_SET_LIMIT_FAIL
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL : D5.ConfigV6_0.FirmwareFiles.INFRATP_SET_LIMIT_FAIL
    {
    }

    /// <summary>
    /// APPPHOPRO_PHOTON_BEAM
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Information needed for confirming photon beams")]
    public class APPPHOPRO_PHOTON_BEAM : D5.ConfigV6_0.FirmwareFiles.APPPHOPRO_PHOTON_BEAM
    {
    }

    /// <summary>
    /// INFRATP_BLE_PERIPHERAL_INFO
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERAL_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_BLE_PERIPHERAL_INFO
    {
    }

    /// <summary>
    /// INFRATP_BLE_PERIPHERALS
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERALS : D5.ConfigV6_0.FirmwareFiles.INFRATP_BLE_PERIPHERALS
    {
    }

    /// <summary>
    /// INFRATP_OVERVIEW
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Overview info")]
    public class INFRATP_OVERVIEW : D5.ConfigV6_0.FirmwareFiles.INFRATP_OVERVIEW
    {
    }

    /// <summary>
    /// INFRATP_OVERVIEW_V2
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Overview info")]
    public class INFRATP_OVERVIEW_V2 : D5.ConfigV6_0.FirmwareFiles.INFRATP_OVERVIEW_V2
    {
    }

    /// <summary>
    /// INFRATP_IOVIEW
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Overview info")]
    public class INFRATP_IOVIEW : D5.ConfigV6_0.FirmwareFiles.INFRATP_IOVIEW
    {
    }

    /// <summary>
    /// INFRATP_TRIGGER
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "Trigger")]
    public class INFRATP_TRIGGER : D5.ConfigV6_0.FirmwareFiles.INFRATP_TRIGGER
    {
    }

    /// <summary>
    /// INFRATP_FILE_UPLOAD_STATUS
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS : D5.ConfigV6_0.FirmwareFiles.INFRATP_FILE_UPLOAD_STATUS
    {
    }

    /// <summary>
    /// INFRATP_BOOTLOAD_STATUS
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS : D5.ConfigV6_0.FirmwareFiles.INFRATP_BOOTLOAD_STATUS
    {
    }

    /// <summary>
    /// INFRATP_RF_TRIGGER
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp,
               "RF Trigger")]
    public class INFRATP_RF_TRIGGER : D5.ConfigV6_0.FirmwareFiles.INFRATP_RF_TRIGGER
    {
    }

    /// <summary>
    /// INFRATP_XMR
    /// </summary>
    [BasicInfo(FwCategory.Structure,
               Block.infraTp)]
    public class INFRATP_XMR : D5.ConfigV6_0.FirmwareFiles.INFRATP_XMR
    {
    }
}
