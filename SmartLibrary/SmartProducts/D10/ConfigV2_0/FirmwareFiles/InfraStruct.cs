/*
 * Re-exposes seventeen D5 ConfigV6_0 Structure types in the D10 ConfigV2_0 namespace, each as an
 * empty subclass with a BasicInfo tag and a parameterless constructor. Fifteen are tagged with the
 * infraTp block; by their descriptions they cover connect, authentication, version, controller,
 * gate state, limits-setting and diagnostic data. One type is tagged appBoot and one
 * infraOverview. There are no File types here, so nothing forwards the file-info constructor.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information sent from phone")]
    public class INFRATP_CONNECT_REQUEST : D5.ConfigV6_0.FirmwareFiles.INFRATP_CONNECT_REQUEST
    {
        /// <summary>
        /// Described as sent from the phone, while INFRATP_CONNECT_INFO below is described as
        /// requested from D5; both are bare subclasses.
        /// </summary>
        public INFRATP_CONNECT_REQUEST() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "LCD button authentication information")]
    public class INFRATP_AUTHENTICATION_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_AUTHENTICATION_INFO
    {
        public INFRATP_AUTHENTICATION_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information requested from D5")]
    public class INFRATP_CONNECT_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_CONNECT_INFO
    {
        public INFRATP_CONNECT_INFO() : base() { }
    }

    /// <summary>
    /// Tagged appBoot although declared among the infraTp structures, so anything grouping by block
    /// lists it under appBoot.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS : D5.ConfigV6_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
    {
        public APPBOOT_BOOTLOAD_STATS() : base() { }
    }

    /// <summary>
    /// Likewise tagged with its own infraOverview block rather than infraTp.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraOverview, "overview stats")]
    public class INFRAOVERVIEW_STATS : D5.ConfigV6_0.FirmwareFiles.INFRAOVERVIEW_STATS
    {
        public INFRAOVERVIEW_STATS() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Controller Info, like serial numbers and product codes of all attached peripherals")]
    public class INFRATP_CONTROLLER_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_CONTROLLER_INFO
    {
        public INFRATP_CONTROLLER_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Versioning information requested from D5")]
    public class INFRATP_VERSION_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_VERSION_INFO
    {
        public INFRATP_VERSION_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_GATE_READY_STATUS : D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_READY_STATUS
    {
        public INFRATP_GATE_READY_STATUS() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_ENTER_LIMITS_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_ENTER_LIMITS_INFO
    {
        public INFRATP_ENTER_LIMITS_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Confirm end stop URC payload")]
    public class INFRATP_CONFIRM_END_STOP : D5.ConfigV6_0.FirmwareFiles.INFRATP_CONFIRM_END_STOP
    {
        public INFRATP_CONFIRM_END_STOP() : base() { }
    }

    /// <summary>
    /// This request and the info type after it form a pair, one structure per direction of the
    /// set-limits exchange, going by their descriptions.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed from user for set limits")]
    public class INFRATP_LIMITS_USER_REQUEST : D5.ConfigV6_0.FirmwareFiles.INFRATP_LIMITS_USER_REQUEST
    {
        public INFRATP_LIMITS_USER_REQUEST() : base() { }
    }
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_USER_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_LIMITS_USER_INFO
    {
        public INFRATP_LIMITS_USER_INFO() : base() { }
    }

    /// <summary>
    /// Shares its description text with INFRATP_ENTER_LIMITS_INFO, so the description alone doesn't
    /// identify which type it belongs to.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_CONFIRM_FINAL_STATE : D5.ConfigV6_0.FirmwareFiles.INFRATP_CONFIRM_FINAL_STATE
    {
        public INFRATP_CONFIRM_FINAL_STATE() : base() { }
    }

    /// <summary>
    /// Likewise shares its description with INFRATP_LIMITS_USER_INFO.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_FINAL : D5.ConfigV6_0.FirmwareFiles.INFRATP_LIMITS_FINAL
    {
        public INFRATP_LIMITS_FINAL() : base() { }
    }



    /// <summary>
    /// Described as sent from motor control; like the rest, it is only a subclass of the D5
    /// structure with no added members.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate state sent from motor control")]
    public class INFRATP_GATE_STATE : D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_STATE
    {
        public INFRATP_GATE_STATE() : base() { }
    }


    [BasicInfo(FwCategory.Structure, Block.infraTp, "slippage diagnostics")]
    public class INFRATP_DIAG_SLIPPAGE : D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_SLIPPAGE
    {
        public INFRATP_DIAG_SLIPPAGE() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "battery diagnostics")]
    public class INFRATP_DIAG_BATT : D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_BATT
    {
        public INFRATP_DIAG_BATT() : base() { }
    }
}
