/*
 * Declares the D10Turbo config 2.0 firmware file and structure types as thin subclasses of the
 * same-named D5 config 6.0 types, so all of their layout and behaviour is inherited from those
 * bases. Each class adds a BasicInfo attribute giving its category (File or Structure), its block
 * and a description. Each class also declares constructors that pass their arguments straight to
 * the base. File-category classes offer a parameterless constructor and one that takes the
 * file-info map, CRC header and three folder paths, while Structure-category classes offer only
 * the parameterless one. APPGATE_SUMMARY is the only class that declares a member of its own.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using System;
using System.Collections.Generic;
using System.Linq;
using static SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Apart from the type itself, the category, block and description in BasicInfo are all that
    /// set this class apart from its D5 base, since the body adds no fields or overrides. The same
    /// pattern repeats for every File-category class below.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appBeam, description: "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : D5.ConfigV6_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
    {
        /// <summary>
        /// The explicit base() call means every field set at construction comes from the D5
        /// constructor, so defaults match the base type exactly.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER() : base() { }
        /// <summary>
        /// C# does not inherit constructors, so this five-argument form has to be redeclared for
        /// callers to build the D10Turbo type from a file-info map. All arguments are forwarded
        /// unchanged and in the same order, and any handling of a null map, a missing key or an
        /// empty path happens in the base.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This class is tagged with Block.appBeam, like the two beam classes around it, so code that
    /// groups types by block through the attribute sees these three together.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appBeam, description: "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPBEAM_CONDITION
    {
        public APPBEAM_CONDITION() : base() { }
        public APPBEAM_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appBeam, description: "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : D5.ConfigV6_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
    {
        public APPBEAM_SET_DEPENDENT() : base() { }
        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This is the only class in this group tagged Block.appBuzzer, and it follows the same
    /// two-constructor pattern as the beam classes.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appBuzzer, description: "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
    {
        public APPBUZZER_EVENT_ACTION() : base() { }
        public APPBUZZER_EVENT_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// The three appConfig classes that start here differ only in their attribute text and their
    /// base type.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appConfig, description: "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_ACTION
    {
        public APPCONFIG_ACTION() : base() { }
        public APPCONFIG_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appConfig, description: "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_CONDITION
    {
        public APPCONFIG_CONDITION() : base() { }
        public APPCONFIG_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appConfig, description: "Configuration for the device")]
    public class APPCONFIG_DEVICE : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_DEVICE
    {
        public APPCONFIG_DEVICE() : base() { }
        public APPCONFIG_DEVICE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// The appEvent classes follow the same structure, and each one inherits from its D5
    /// counterpart of the same name.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appEvent, description: "Main mapping file used in the machine")]
    public class APPEVENT_MAP : D5.ConfigV6_0.FirmwareFiles.APPEVENT_MAP
    {
        public APPEVENT_MAP() : base() { }
        public APPEVENT_MAP(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appEvent, description: "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
    {
        public APPEVENT_TRIGGER_CONFIG() : base() { }
        public APPEVENT_TRIGGER_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appEvent, description: "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
    {
        public APPEVENT_SPLIT_ACTION() : base() { }
        public APPEVENT_SPLIT_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This is a Structure-category class rather than a File, and it declares only the
    /// parameterless constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appGate, description: "Run info summary")]
    public class APPGATE_RUN_INFO : D5.ConfigV6_0.FirmwareFiles.APPGATE_RUN_INFO
    {
        /// <summary>
        /// No five-argument constructor is declared here, so this type cannot be created through
        /// the file-info constructor even if its D5 base has one. Callers must use this
        /// parameterless form.
        /// </summary>
        public APPGATE_RUN_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.appGate, description: "stop info summary")]
    public class APPGATE_STOP_INFO : D5.ConfigV6_0.FirmwareFiles.APPGATE_STOP_INFO
    {
        public APPGATE_STOP_INFO() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.appGate, description: "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY : D5.ConfigV6_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
    {
        public APPGATE_TRIGGER_SUMMARY() : base() { }
    }

    /// <summary>
    /// The appGate File classes from here on return to the two-constructor pattern used by the beam
    /// and event files.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, description: "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
    {
        public APPGATE_STATUS_TRIGGER() : base() { }
        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, description: "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_CONDITION
    {
        public APPGATE_STATUS_CONDITION() : base() { }
        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, description: "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPGATE_POS_CONDITION
    {
        public APPGATE_POS_CONDITION() : base() { }
        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, description: "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : D5.ConfigV6_0.FirmwareFiles.APPGATE_ACTION
    {
        public APPGATE_ACTION() : base() { }
        public APPGATE_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, description: "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : D5.ConfigV6_0.FirmwareFiles.APPGATE_SET_DEPENDENT
    {
        public APPGATE_SET_DEPENDENT() : base() { }
        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, description: "Gate configuration set by D5")]
    public class APPGATE_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPGATE_CONFIG
    {
        public APPGATE_CONFIG() : base() { }
        public APPGATE_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This is the one class in the group that adds state on top of its D5 base.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, description: "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : D5.ConfigV6_0.FirmwareFiles.APPGATE_SUMMARY
    {
        /// <summary>
        /// Neither constructor assigns this property, so it holds the int default of 0 until a
        /// caller sets it. It is a plain public get/set property with no validation on the values
        /// it accepts.
        /// </summary>
        public int emergencyStopTrigger { get; set; }
        public APPGATE_SUMMARY() : base() { }
        /// <summary>
        /// Only the five base arguments are forwarded here, and emergencyStopTrigger is left at 0
        /// after construction.
        /// </summary>
        public APPGATE_SUMMARY(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, description: "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPGATE_AUTO_CONFIG
    {
        public APPGATE_AUTO_CONFIG() : base() { }
        /// <summary>
        /// This class adds nothing to the forwarding pattern: the same five arguments go to the D5
        /// APPGATE_AUTO_CONFIG constructor.
        /// </summary>
        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This is the only appInput class in the group. It keeps both constructors so it can be
    /// created with or without a file-info map.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appInput, description: "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : D5.ConfigV6_0.FirmwareFiles.APPINPUT_ARM_ACTION
    {
        public APPINPUT_ARM_ACTION() : base() { }
        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// The two appIo types are Structure-category and have only parameterless constructors, like
    /// the appGate summaries above.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appIo, description: "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_EDGE_CONFIG
    {
        public APPIO_EDGE_CONFIG() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.appIo, description: "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_INPUT_CONFIG
    {
        /// <summary>
        /// Construction is left entirely to the D5 APPIO_INPUT_CONFIG constructor, so any defaults
        /// for the IO configuration come from there.
        /// </summary>
        public APPIO_INPUT_CONFIG() : base() { }
    }
}
