/*
 * Gives every infraTp firmware structure of the D20 ConfigV1_0 configuration a type of its own in
 * this namespace by inheriting the D5 ConfigV5_0 class of the same name. None of the classes adds,
 * hides or overrides a member. Each holds only a public parameterless constructor that calls the
 * base one, so fields, layout and behaviour all come from the D5 class. Each is tagged with
 * BasicInfo as FwCategory.Structure in Block.infraTp, plus a short text. To change one structure
 * for D20 only, edit its class here and leave the D5 base as it is.
 */
#region your using directives (optional)
using SmartLibrary.Enums;
#endregion

namespace SmartLibrary.SmartProducts.D20.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// The three attribute arguments follow the same order on every class in this file: category,
    /// block, then text. A class given another category or block here would stand apart from the
    /// rest, so keep the first two arguments as they are unless the structure truly moves.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Controller Info, like serial numbers and product codes of all attached peripherals")]
    public class INFRATP_CONTROLLER_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_CONTROLLER_INFO
    {
        /// <summary>
        /// An empty constructor that only calls base() adds nothing to the base class's own setup.
        /// It is written out so that each class states its public parameterless constructor the
        /// same way.
        /// </summary>
        public INFRATP_CONTROLLER_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Versioning information requested from D5")]
    public class INFRATP_VERSION_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_VERSION_INFO
    {
        public INFRATP_VERSION_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_GATE_READY_STATUS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_GATE_READY_STATUS
    {
        public INFRATP_GATE_READY_STATUS() : base() { }
    }

    /// <summary>
    /// This text is also used on INFRATP_CONFIRM_FINAL_STATE further down. Where the same text
    /// appears more than once, only the class name tells those types apart.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_ENTER_LIMITS_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_ENTER_LIMITS_INFO
    {
        public INFRATP_ENTER_LIMITS_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Confirm end stop URC payload")]
    public class INFRATP_CONFIRM_END_STOP : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_CONFIRM_END_STOP
    {
        public INFRATP_CONFIRM_END_STOP() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed from user for set limits")]
    public class INFRATP_LIMITS_USER_REQUEST : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_USER_REQUEST
    {
        public INFRATP_LIMITS_USER_REQUEST() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_USER_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_USER_INFO
    {
        public INFRATP_LIMITS_USER_INFO() : base() { }
    }

    /// <summary>
    /// Shares its attribute text with INFRATP_ENTER_LIMITS_INFO. The base class is still the D5
    /// INFRATP_CONFIRM_FINAL_STATE, so its content matches that structure and not the one whose
    /// text it shares.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_CONFIRM_FINAL_STATE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_CONFIRM_FINAL_STATE
    {
        public INFRATP_CONFIRM_FINAL_STATE() : base() { }
    }

    /// <summary>
    /// Shares its attribute text with INFRATP_LIMITS_USER_INFO, yet it inherits from the D5
    /// INFRATP_LIMITS_FINAL. As above, go by the base class and not the text.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_FINAL : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_FINAL
    {
        public INFRATP_LIMITS_FINAL() : base() { }
    }

    /// <summary>
    /// Like every class here, it names its base with the full namespace. A bare name would resolve
    /// to this class itself, so the base would be invalid.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate state sent from motor control")]
    public class INFRATP_GATE_STATE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_GATE_STATE
    {
        public INFRATP_GATE_STATE() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "slippage diagnostics")]
    public class INFRATP_DIAG_SLIPPAGE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_DIAG_SLIPPAGE
    {
        public INFRATP_DIAG_SLIPPAGE() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "battery diagnostics")]
    public class INFRATP_DIAG_BATT : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_DIAG_BATT
    {
        public INFRATP_DIAG_BATT() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "io loop diagnostics")]
    public class INFRATP_DIAG_IOLOOP : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_DIAG_IOLOOP
    {
        public INFRATP_DIAG_IOLOOP() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "12V source diagnostics")]
    public class INFRATP_DIAG_SOURCE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_DIAG_SOURCE
    {
        public INFRATP_DIAG_SOURCE() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_GATE_REPORT
    {
        public INFRATP_GATE_REPORT() : base() { }
    }

    /// <summary>
    /// The base type is chosen by the namespace-qualified name alone. A D5 class renamed or moved
    /// stops this line from compiling, so the two stay tied.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Remote command information")]
    public class INFRATP_REMOTE_COMMAND : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_REMOTE_COMMAND
    {
        public INFRATP_REMOTE_COMMAND() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_LOG_REQUEST
    {
        public INFRATP_LOG_REQUEST() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Log file")]
    public class INFRATP_LOG_ENTRY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_LOG_ENTRY
    {
        public INFRATP_LOG_ENTRY() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set time info")]
    public class INFRATP_SET_TIME : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_SET_TIME
    {
        public INFRATP_SET_TIME() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_SET_LIMIT_FAIL
    {
        public INFRATP_SET_LIMIT_FAIL() : base() { }
    }

    /// <summary>
    /// The name carries a different prefix from its neighbours, yet the attribute still places it
    /// in Block.infraTp with the others.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed for confirming photon beams")]
    public class APPPHOPRO_PHOTON_BEAM : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHOPRO_PHOTON_BEAM
    {
        public APPPHOPRO_PHOTON_BEAM() : base() { }
    }

    /// <summary>
    /// This class and INFRATP_BLE_PERIPHERALS share one text but have different D5 bases, so each
    /// keeps the shape of its own base.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERAL_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_BLE_PERIPHERAL_INFO
    {
        public INFRATP_BLE_PERIPHERAL_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERALS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_BLE_PERIPHERALS
    {
        public INFRATP_BLE_PERIPHERALS() : base() { }
    }

    /// <summary>
    /// INFRATP_OVERVIEW, INFRATP_OVERVIEW_V2 and INFRATP_IOVIEW all carry the text "Overview info".
    /// Each still derives from its own D5 class of the same name.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_OVERVIEW
    {
        public INFRATP_OVERVIEW() : base() { }
    }

    /// <summary>
    /// The V2 type is a separate class, not a subclass of INFRATP_OVERVIEW. Code that handles one
    /// is not handed the other through inheritance.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW_V2 : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_OVERVIEW_V2
    {
        public INFRATP_OVERVIEW_V2() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_IOVIEW : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_IOVIEW
    {
        public INFRATP_IOVIEW() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Trigger")]
    public class INFRATP_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_TRIGGER
    {
        public INFRATP_TRIGGER() : base() { }
    }

    /// <summary>
    /// INFRATP_FILE_UPLOAD_STATUS, INFRATP_BOOTLOAD_STATUS and INFRATP_GATE_READY_STATUS all use
    /// the text "File upload status". Their bases differ.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_FILE_UPLOAD_STATUS
    {
        public INFRATP_FILE_UPLOAD_STATUS() : base() { }
    }

    /// <summary>
    /// Changes to this structure's content belong in the D5 base, where they reach both D5 and D20,
    /// or in new members here, which reach D20 alone.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_BOOTLOAD_STATUS
    {
        public INFRATP_BOOTLOAD_STATUS() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "RF Trigger")]
    public class INFRATP_RF_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_RF_TRIGGER
    {
        public INFRATP_RF_TRIGGER() : base() { }
    }

    /// <summary>
    /// Follows the same pattern as the rest: same class name, a D5 ConfigV5_0 base, and a
    /// parameterless constructor that calls the base one.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "")]
    public class INFRATP_XMR : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_XMR
    {
        /// <summary>
        /// The last pass-through. A structure added to D5 gets no D20 type until a matching class
        /// is written in this file.
        /// </summary>
        public INFRATP_XMR() : base() { }
    }
}
