/*
 * Declares D10 versions of a set of D5 ConfigV6_0 firmware file and structure types. Each is a
 * subclass of the D5 type with the same name, so the D10 name resolves to the D5 layout and logic.
 * Each class carries a BasicInfo attribute giving its firmware category (File or Structure), the
 * block it belongs to and a short description. File-category classes have two constructors that
 * forward straight to the base: a parameterless one and one taking a file-info map keyed by
 * Enums.SmartFiles, a CRC header and three folder paths. Structure-category classes have only the
 * parameterless constructor. APPGATE_SUMMARY is the only class that adds a member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartLibrary;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using static SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    #region appBeam
    /// <summary>
    /// File-category type in the appBeam block; apart from its constructors, every member comes
    /// from the D5 class of the same name.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appBeam,
            "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
    {
        /// <summary>
        /// C# does not inherit constructors, so each one the D10 type should offer has to be
        /// declared again and chained to the base.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER() : base() { }

        /// <summary>
        /// Passes the file-info map, CRC header and the binary, debug and FTP folder paths to the
        /// D5 constructor unchanged and in the same order. Nothing is checked here, so null or
        /// empty arguments are handled only as far as the base handles them.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Same pattern as the trigger class above: File category, appBeam block, both base
    /// constructors re-exposed and no members added.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appBeam,
        "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBEAM_CONDITION
    {
        public APPBEAM_CONDITION() : base() { }

        public APPBEAM_CONDITION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Third appBeam type; the description is metadata on the attribute only, and this class adds
    /// no behaviour for it.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appBeam,
        "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
    {
        public APPBEAM_SET_DEPENDENT() : base() { }

        public APPBEAM_SET_DEPENDENT(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    #endregion

    #region appBuzzer
    /// <summary>
    /// Only appBuzzer type here; it follows the same two-constructor File pattern.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appBuzzer,
        "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
    {
        public APPBUZZER_EVENT_ACTION() : base() { }

        /// <summary>
        /// Forwarding constructor; the argument order must match the D5 signature, because all four
        /// trailing parameters after the map are positional and three of them share the string
        /// type.
        /// </summary>
        public APPBUZZER_EVENT_ACTION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    #endregion appBuzzer

    #region appConfig
    /// <summary>
    /// First of three appConfig File types; each only re-exposes the D5 constructors.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appConfig,
            "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPCONFIG_ACTION
    {
        public APPCONFIG_ACTION() : base() { }

        public APPCONFIG_ACTION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// The attribute text is fixed at compile time and carries no logic; the condition handling
    /// itself lives in the D5 base.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appConfig,
        "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPCONFIG_CONDITION
    {
        public APPCONFIG_CONDITION() : base() { }

        public APPCONFIG_CONDITION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Device configuration type in the appConfig block; construction follows the same pattern as
    /// its neighbours.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appConfig,
        "Configuration for the device")]
    public class APPCONFIG_DEVICE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPCONFIG_DEVICE
    {
        public APPCONFIG_DEVICE() : base() { }

        public APPCONFIG_DEVICE(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
    #endregion appConfig

    #region appEvent
    /// <summary>
    /// appEvent File type that only re-exposes the D5 constructors.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appEvent,
            "Main mapping file used in the machine")]
    public class APPEVENT_MAP : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_MAP
    {
        public APPEVENT_MAP() : base() { }

        public APPEVENT_MAP(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Trigger configuration type in the appEvent block; it adds nothing to the D5 class.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appEvent,
        "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
    {
        public APPEVENT_TRIGGER_CONFIG() : base() { }

        public APPEVENT_TRIGGER_CONFIG(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// appEvent File type for split actions; all content and behaviour come from the D5 base.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appEvent,
        "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
    {
        public APPEVENT_SPLIT_ACTION() : base() { }

        public APPEVENT_SPLIT_ACTION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
    #endregion appEvent

    #region appGate
    /// <summary>
    /// Structure category rather than File, so only the parameterless constructor is declared.
    /// Without the five-argument overload, this D10 type cannot be built from a file-info map, even
    /// if the base can.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appGate,
        "Run info summary")]
    public class APPGATE_RUN_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_RUN_INFO
    {
        public APPGATE_RUN_INFO() : base() { }
    }
    /// <summary>
    /// Structure-category appGate type with a parameterless constructor only, like the run-info
    /// type above.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appGate,
        "stop info summary")]
    public class APPGATE_STOP_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STOP_INFO
    {
        public APPGATE_STOP_INFO() : base() { }
    }
    /// <summary>
    /// Third appGate Structure type; it is created empty and then filled by whatever the inherited
    /// members provide.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appGate,
            "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
    {
        public APPGATE_TRIGGER_SUMMARY() : base() { }
    }
    /// <summary>
    /// appGate types from here to the end of the region are File category and re-expose both base
    /// constructors.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
            "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
    {
        public APPGATE_STATUS_TRIGGER() : base() { }

        /// <summary>
        /// The body is an empty block laid out over two lines, so it behaves exactly like the
        /// one-line forwarding constructors elsewhere.
        /// </summary>
        public APPGATE_STATUS_TRIGGER(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }
    }

    /// <summary>
    /// Gate status condition type; it adds nothing to the D5 base.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
        "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_CONDITION
    {
        public APPGATE_STATUS_CONDITION() : base() { }

        public APPGATE_STATUS_CONDITION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Position condition type for the appGate block; it follows the same forwarding pattern.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
        "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_POS_CONDITION
    {
        public APPGATE_POS_CONDITION() : base() { }

        public APPGATE_POS_CONDITION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Gate action type; it only re-exposes the D5 constructors.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
        "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_ACTION
    {
        public APPGATE_ACTION() : base() { }

        public APPGATE_ACTION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Gate set-dependent type in the appGate block; its content is inherited unchanged.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
            "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_SET_DEPENDENT
    {
        public APPGATE_SET_DEPENDENT() : base() { }

        public APPGATE_SET_DEPENDENT(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Gate configuration type; it follows the same two-constructor File pattern.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
        "Gate configuration set by D5")]
    public class APPGATE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_CONFIG
    {
        public APPGATE_CONFIG() : base() { }

        public APPGATE_CONFIG(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    /// <summary>
    /// Summary type that, unlike every other class here, declares a member of its own on top of
    /// what the D5 base holds.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
        "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_SUMMARY
    {
        /// <summary>
        /// Integer auto-property added at this level. Neither constructor assigns it, so it reads 0
        /// until a caller sets it.
        /// </summary>
        public int emergencyStopTrigger { get; set; }
        public APPGATE_SUMMARY() : base() { }

        /// <summary>
        /// Forwards to the D5 constructor only; after the base runs, emergencyStopTrigger is still
        /// 0 and must be set separately.
        /// </summary>
        public APPGATE_SUMMARY(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
    /// <summary>
    /// Auto-configuration type in the appGate block; it only re-exposes the base constructors.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appGate,
        "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_AUTO_CONFIG
    {
        public APPGATE_AUTO_CONFIG() : base() { }

        public APPGATE_AUTO_CONFIG(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
    #endregion appGate

    #region appInput

    /// <summary>
    /// Only appInput type here; it is File category with both forwarding constructors.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appInput,
        "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPINPUT_ARM_ACTION
    {
        public APPINPUT_ARM_ACTION() : base() { }

        /// <summary>
        /// Passes the arguments on as given; any reading of the file-info map or folder paths
        /// happens in the base.
        /// </summary>
        public APPINPUT_ARM_ACTION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
    #endregion appInput

    #region appIo

    /// <summary>
    /// appIo Structure type with no file-based constructor, so it is created through the
    /// parameterless form only.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appIo,
        "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_EDGE_CONFIG
    {
        public APPIO_EDGE_CONFIG() : base() { }
    }

    /// <summary>
    /// Input configuration Structure type; like the edge type above, it offers only the
    /// parameterless constructor.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appIo,
        "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_INPUT_CONFIG
    {
        public APPIO_INPUT_CONFIG() : base () { }
    }
    #endregion appIo
}
