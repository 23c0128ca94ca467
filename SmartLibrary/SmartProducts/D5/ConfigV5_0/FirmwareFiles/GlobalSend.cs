/*
 * Declares the byte layouts of messages exchanged with a D5 unit. Each class carries a BasicInfo
 * attribute with category Structure, block infraTp and a description, and most classes nest a
 * struct named Bluetooth that defines the payload layout. Every nested struct is Sequential with
 * Pack = 1. That places the auto-property backing fields in declaration order with no alignment
 * gaps, so the pad and futureUse bytes are the only gaps and reordering any property changes the
 * layout. Several classes carry only the attribute and declare no layout. The file declares no
 * methods and no shared state.
 */
using System;
using SmartLibrary.Enums;
using static SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware.Fw;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    //=============================================================================
    //  STRUCTURES
    //=============================================================================

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Versioning information requested from D5")]
    public class INFRATP_VERSION_INFO
    {
        /// <summary>
        /// Empty parameterless constructor. The class stores nothing itself and only groups the
        /// attribute with the nested layout, and every class below follows the same pattern.
        /// </summary>
        public INFRATP_VERSION_INFO()
        {
        }

        /// <summary>
        /// With Pack = 1 the offsets follow directly from the field sizes: packageVersion takes
        /// bytes 0-3 and the bt group takes bytes 4-9.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt32 packageVersion { get; set; }
            /// <summary>
            /// Each Byte version part ranges from 0 to 255, and the four parts of a group sit in
            /// major, minor, patch, special order.
            /// </summary>
            public Byte btFwMajor { get; set; }
            public Byte btFwMinor { get; set; }
            public Byte btFwPatch { get; set; }
            public Byte btFwSpecial { get; set; }
            public Byte btProduct { get; set; }
            public Byte btBoardHw { get; set; }

            /// <summary>
            /// The ps group takes bytes 10-15, in the same order as the bt group.
            /// </summary>
            public Byte psFwMajor { get; set; }
            public Byte psFwMinor { get; set; }
            public Byte psFwPatch { get; set; }
            public Byte psFwSpecial { get; set; }
            public Byte psProduct { get; set; }
            public Byte psBoardHw { get; set; }

            /// <summary>
            /// The mc group has five bytes (16-20) and no board-hardware byte, so the c group
            /// starts at 21.
            /// </summary>
            public Byte mcFwMajor { get; set; }
            public Byte mcFwMinor { get; set; }
            public Byte mcFwPatch { get; set; }
            public Byte mcFwSpecial { get; set; }
            public Byte mcProduct { get; set; }

            public Byte cFwMajor { get; set; }
            public Byte cFwMinor { get; set; }
            public Byte cFwPatch { get; set; }
            public Byte cFwSpecial { get; set; }
            public Byte cProduct { get; set; }
            /// <summary>
            /// mainBoardHw closes the c group at byte 26, and the exp group that follows takes
            /// bytes 27-32.
            /// </summary>
            public Byte mainBoardHw { get; set; }

            public Byte expFwMajor { get; set; }
            public Byte expFwMinor { get; set; }
            public Byte expFwPatch { get; set; }
            public Byte expFwSpecial { get; set; }
            public Byte expProduct { get; set; }
            public Byte expBoardHw { get; set; }

            /// <summary>
            /// The charger enum starts at byte 33. How many bytes it takes depends on its
            /// underlying type, which is declared elsewhere.
            /// </summary>
            public APPCHARGER_HARDWARETYPE chargerHardwareType { get; set; }
            /// <summary>
            /// Six reserved bytes follow the charger enum, and their offsets move with that enum's
            /// size.
            /// </summary>
            public Byte futureUse2 { get; set; }
            public Byte futureUse3 { get; set; }
            public Byte futureUse4 { get; set; }
            public Byte futureUse5 { get; set; }
            public Byte futureUse6 { get; set; }
            public Byte futureUse7 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_GATE_READY_STATUS
    {
        public INFRATP_GATE_READY_STATUS()
        {
        }

        /// <summary>
        /// Four one-byte fields, so the payload is 4 bytes: the busy flag at byte 0 and three
        /// reserved bytes after it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public Byte gateTriggerBusy { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
            public Byte futureUse3 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_ENTER_LIMITS_INFO
    {
        public INFRATP_ENTER_LIMITS_INFO()
        {
        }

        /// <summary>
        /// sensitivity is at byte 0 and the limits-level enum starts at byte 1, so the offset of
        /// speed depends on that enum's size.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public Byte sensitivity { get; set; }
            public APPGATE_LIMITS_LEVEL limitLevel { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
            /// <summary>
            /// speed is a 4-byte IEEE single and follows the two reserved bytes.
            /// </summary>
            public Single speed { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Confirm end stop URC payload")]
    public class INFRATP_CONFIRM_END_STOP
    {
        public INFRATP_CONFIRM_END_STOP()
        {
        }

        /// <summary>
        /// The boolean type sets where the reserved bytes start, as the note on futureUse1
        /// explains.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public LANMEZO_BOOLEAN finishedSlow { get; set; }
            /// <summary>
            /// These reserved bytes pad the message after finishedSlow. Its width comes from
            /// LANMEZO_BOOLEAN's underlying type.
            /// </summary>
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
            public Byte futureUse3 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed from user for set limits")]
    public class INFRATP_LIMITS_USER_REQUEST
    {
        public INFRATP_LIMITS_USER_REQUEST()
        {
        }

        /// <summary>
        /// peakCurrent takes bytes 0-1 and originState starts at byte 2. Every field after it
        /// shifts with that enum's size.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt16 peakCurrent { get; set; }
            public APPGATE_ORIGIN originState { get; set; }
            public Byte futureUse1 { get; set; }
            /// <summary>
            /// maxSpeed is a 4-byte single and gateLength an unsigned 32-bit count, so gateLength
            /// can never be negative.
            /// </summary>
            public Single maxSpeed { get; set; }
            public UInt32 gateLength { get; set; }

            /// <summary>
            /// Four 16-bit thresholds, each 0-65535, pairing run and crawl with close and
            /// not-close. The layout fixes their order, so swapping two of them swaps their meaning
            /// on the wire.
            /// </summary>
            public UInt16 runClosePeakCurrent { get; set; }
            public UInt16 runNotClosePeakCurrent { get; set; }
            public UInt16 crawlClosePeakCurrent { get; set; }
            public UInt16 crawlNotClosePeakCurrent { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_USER_INFO
    {
        /// <summary>
        /// Carries only its BasicInfo attribute. It declares no Bluetooth layout, so no byte size
        /// is defined for it here.
        /// </summary>
        public INFRATP_LIMITS_USER_INFO()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_CONFIRM_FINAL_STATE
    {
        public INFRATP_CONFIRM_FINAL_STATE()
        {
        }

        /// <summary>
        /// Four LANMEZO_BOOLEAN flags come first and set where the six sensitivity bytes begin.
        /// Each sensitivity byte ranges from 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public LANMEZO_BOOLEAN open { get; set; }
            public LANMEZO_BOOLEAN pcmEnabled { get; set; }
            public LANMEZO_BOOLEAN pomEnabled { get; set; }
            public LANMEZO_BOOLEAN enableOrigin { get; set; }
            public Byte pcmSensitivity { get; set; }
            public Byte pomSensitivity { get; set; }
            public Byte maxOpenSensitivity { get; set; }
            public Byte maxCloseSensitivity { get; set; }
            public Byte maxCrawlOpenSensitivity { get; set; }
            public Byte maxCrawlCloseSensitivity { get; set; }
            /// <summary>
            /// robustEnabled is a plain Byte, not an LANMEZO_BOOLEAN like the flags above it,
            /// so it carries whatever raw value is sent.
            /// </summary>
            public Byte robustEnabled { get; set; }
            /// <summary>
            /// futureUse2 reserves the byte after robustEnabled, so the two singles start right
            /// after it.
            /// </summary>
            public Byte futureUse2 { get; set; }
            /// <summary>
            /// pcmSpeed and pomSpeed are 4-byte singles at the end of the struct, pcm first.
            /// </summary>
            public Single pcmSpeed { get; set; }
            public Single pomSpeed { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_FINAL
    {
        /// <summary>
        /// Attribute-only, like INFRATP_LIMITS_USER_INFO, and it declares no layout.
        /// </summary>
        public INFRATP_LIMITS_FINAL()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate state sent from motor control")]
    public class INFRATP_GATE_STATE
    {
        public INFRATP_GATE_STATE()
        {
        }

        /// <summary>
        /// Every field has a fixed size: pos 0-3, flags 4-5, current 6-7, voltage 8-9, temp 10,
        /// pad0 11, speed 12-15, timeDiff 16-19, openCycles 20-23. That makes 24 bytes in total.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt32 pos { get; set; }
            public UInt16 flags { get; set; }
            public UInt16 current { get; set; }
            public UInt16 voltage { get; set; }
            /// <summary>
            /// temp is one unsigned byte, so it can only hold 0-255.
            /// </summary>
            public Byte temp { get; set; }
            /// <summary>
            /// pad0 fills byte 11, so speed starts at byte 12, a multiple of 4.
            /// </summary>
            public Byte pad0 { get; set; }
            public Single speed { get; set; }
            public UInt32 timeDiff { get; set; }
            public UInt32 openCycles { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "slippage diagnostics")]
    public class INFRATP_DIAG_SLIPPAGE
    {
        public INFRATP_DIAG_SLIPPAGE()
        {
        }

        /// <summary>
        /// The four fields alternate between a result enum and a one-byte distance, first for open
        /// and then for close.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public LANMEZO_BOOLEAN gateSlippageOpenResult { get; set; }       // Whether slippage results for open or close fail
            /// <summary>
            /// Being a Byte, each distance is limited to 0-255.
            /// </summary>
            public Byte slippageOpenDistance { get; set; }            // Count of the gate move corresponding to open
            public LANMEZO_BOOLEAN gateSlippageCloseResult { get; set; }      // If slippage results for open or close fail
            public Byte slippageCloseDistance { get; set; }           // Count of the gate move corresponding to close
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "battery diagnostics")]
    public class INFRATP_DIAG_BATT
    {
        public INFRATP_DIAG_BATT()
        {
        }

        /// <summary>
        /// The layout is a result enum, one reserved byte, two 16-bit measurements and two trailing
        /// reserved bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public LANMEZO_BOOLEAN battDiagResults { get; set; }
            /// <summary>
            /// pad0 separates the result enum from the 16-bit voltage-drop value, and no data goes
            /// into it.
            /// </summary>
            public Byte pad0 { get; set; }
            public UInt16 battDiagVoltDrop { get; set; }
            public UInt16 battDiagPeakCurrent { get; set; }
            /// <summary>
            /// pad1 and pad2 trail the peak-current field and add no data.
            /// </summary>
            public Byte pad1 { get; set; }
            public Byte pad2 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "io loop diagnostics")]
    public class INFRATP_DIAG_IOLOOP
    {
        public INFRATP_DIAG_IOLOOP()
        {
        }

        /// <summary>
        /// A 16-bit flag word plus two reserved bytes gives a 4-byte payload.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt16 ioLoopResultFlag { get; set; }       // flags from the results
            public Byte pad0 { get; set; }
            public Byte pad1 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "12V source diagnostics")]
    public class INFRATP_DIAG_SOURCE
    {
        public INFRATP_DIAG_SOURCE()
        {
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public LANMEZO_BOOLEAN sourceDiagResults { get; set; }  // Diag routine pass fail resutsl
            /// <summary>
            /// Both of these fields come after the result enum, so their offsets depend on its
            /// size.
            /// </summary>
            public Byte overCurrentProtectionCount { get; set; }    // Maximum number of level changes of 12V source passing through circuit.
            /// <summary>
            /// An unsigned 16-bit value, so the largest current it can report is 65535 in whatever
            /// unit the sender uses.
            /// </summary>
            public UInt16 maxCurrentDelivered { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT
    {
        public INFRATP_GATE_REPORT()
        {
        }

        /// <summary>
        /// All fields have fixed sizes, so the offsets are: flags 0-3, temps 4-5, currents 6-11,
        /// voltages 12-15, maxSpeed 16-19, then finalPos, energy, dist and time at 20, 24, 28 and
        /// 32.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt32 flags { get; set; }
            public Byte averageTemp { get; set; }
            public Byte peakTemp { get; set; }
            public UInt16 minCurrent { get; set; }
            public UInt16 averageCurrent { get; set; }
            public UInt16 peakCurrent { get; set; }
            public UInt16 averageVoltage { get; set; }
            public UInt16 peakVoltage { get; set; }
            public Single maxSpeed { get; set; }
            public UInt32 finalPos { get; set; }
            public UInt32 energy { get; set; }
            public UInt32 dist { get; set; }
            public UInt32 time { get; set; }

            /// <summary>
            /// The two torque singles take bytes 36-39 and 40-43.
            /// </summary>
            public Single maxTorque { get; set; }
            public Single averageTorque { get; set; }

            /// <summary>
            /// peakCrawlCurrent takes bytes 44-45, and the two reserved bytes bring the total to 48
            /// bytes.
            /// </summary>
            public UInt16 peakCrawlCurrent { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Remote command information")]
    public class INFRATP_REMOTE_COMMAND
    {
        public INFRATP_REMOTE_COMMAND()
        {
        }

        /// <summary>
        /// Two enums followed by two reserved bytes, so the total size depends on the enums'
        /// underlying types.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public APPREMOTE_PRESS_TYPE pressType { get; set; }
            public APPREMOTE_ACTION_TYPE action { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST
    {
        /// <summary>
        /// Attribute-only. The request declares no layout here.
        /// </summary>
        public INFRATP_LOG_REQUEST()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Log file")]
    public class INFRATP_LOG_ENTRY
    {
        public INFRATP_LOG_ENTRY()
        {
        }

        /// <summary>
        /// A fixed header followed by a variable data field.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public INFRALOG_IND logType { get; set; }
            /// <summary>
            /// The handle and the three time fields come after the logType enum, so their offsets
            /// depend on its size.
            /// </summary>
            public UInt16 logHandle { get; set; }
            public UInt16 msMinute { get; set; }
            public UInt16 minutesMonth { get; set; }
            public Byte monthsEpoch { get; set; }
            /// <summary>
            /// data is an array, so unlike every other field in these structs its length is not
            /// fixed by the declaration.
            /// </summary>
            public Byte[] data { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set time info")]
    public class INFRATP_SET_TIME
    {
        /// <summary>
        /// Attribute-only, with no layout declared.
        /// </summary>
        public INFRATP_SET_TIME()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL
    {
        public INFRATP_SET_LIMIT_FAIL()
        {
        }

        /// <summary>
        /// A fail-reason enum followed by three reserved bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public APPGATE_LIMITS_FAIL fail { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
            public Byte futureUse3 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed for confirming photon beams")]
    public class APPPHOPRO_PHOTON_BEAM
    {
        /// <summary>
        /// Attribute-only, with no layout declared.
        /// </summary>
        public APPPHOPRO_PHOTON_BEAM()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERAL_INFO
    {
        /// <summary>
        /// Attribute-only. It shares its description text with INFRATP_BLE_PERIPHERALS, so only the
        /// class name tells the two apart.
        /// </summary>
        public INFRATP_BLE_PERIPHERAL_INFO()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERALS
    {
        /// <summary>
        /// Attribute-only, with no layout declared.
        /// </summary>
        public INFRATP_BLE_PERIPHERALS()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW
    {
        public INFRATP_OVERVIEW()
        {
        }

        /// <summary>
        /// Fixed offsets up to the enums: batteryVoltage 0-1, gatePos 2, temperature 3, the two
        /// notification words 4-11, conditionFlags 12-15, secondsRemaining 16-19, timerFlags 20-21.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt16 batteryVoltage { get; set; }
            /// <summary>
            /// gatePos and temperature are single unsigned bytes, so each ranges from 0 to 255.
            /// </summary>
            public Byte gatePos { get; set; }
            public Byte temperature { get; set; }
            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public UInt32 conditionFlags { get; set; }
            public UInt32 secondsRemaining { get; set; }
            public UInt16 timerFlags { get; set; }
            /// <summary>
            /// From gateStatus onward every field is enum-typed up to powerStatus, so the later
            /// offsets depend on those enums' sizes.
            /// </summary>
            public APPGATE_STATUS gateStatus { get; set; }
            public APPBEAM_DISPLAY irboStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            /// <summary>
            /// xmrStatus and io1Status through io6Status give seven input/output states of the same
            /// type, in a fixed order.
            /// </summary>
            public INFRAOV_IO_STATE xmrStatus { get; set; }
            public INFRAOV_IO_STATE io1Status { get; set; }
            public INFRAOV_IO_STATE io2Status { get; set; }
            public INFRAOV_IO_STATE io3Status { get; set; }
            public INFRAOV_IO_STATE io4Status { get; set; }
            public INFRAOV_IO_STATE io5Status { get; set; }
            public INFRAOV_IO_STATE io6Status { get; set; }
            public APPPOWER_DISPLAY_STATUS powerStatus { get; set; }
            /// <summary>
            /// The two one-byte handles and one reserved byte come before the two 16-bit indicator
            /// words.
            /// </summary>
            public Byte feedbackHandle { get; set; }
            public Byte triggerHandle { get; set; }
            public Byte futureUse1 { get; set; }
            public UInt16 feedbackInd { get; set; }
            public UInt16 triggerInd { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW_V2
    {
        public INFRATP_OVERVIEW_V2()
        {
        }

        /// <summary>
        /// Identical to INFRATP_OVERVIEW up to xmrStatus, but io1Status through io6Status are
        /// absent, so powerStatus and every field after it sit at different offsets. A payload must
        /// be read with the struct that matches its version.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt16 batteryVoltage { get; set; }
            public Byte gatePos { get; set; }
            public Byte temperature { get; set; }
            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public UInt32 conditionFlags { get; set; }
            public UInt32 secondsRemaining { get; set; }
            public UInt16 timerFlags { get; set; }
            public APPGATE_STATUS gateStatus { get; set; }
            public APPBEAM_DISPLAY irboStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            public INFRAOV_IO_STATE xmrStatus { get; set; }
            public APPPOWER_DISPLAY_STATUS powerStatus { get; set; }
            public Byte feedbackHandle { get; set; }
            public Byte triggerHandle { get; set; }
            public Byte futureUse1 { get; set; }
            public UInt16 feedbackInd { get; set; }
            public UInt16 triggerInd { get; set; }
            /// <summary>
            /// Two trailing reserved bytes that INFRATP_OVERVIEW does not have.
            /// </summary>
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_IOVIEW
    {
        public INFRATP_IOVIEW()
        {
        }

        /// <summary>
        /// notificationFlags1 and notificationFlags2 take bytes 0-7, and the seven IO states follow
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public INFRAOV_IO_STATE xmrStatus { get; set; }
            public INFRAOV_IO_STATE io1Status { get; set; }
            public INFRAOV_IO_STATE io2Status { get; set; }
            public INFRAOV_IO_STATE io3Status { get; set; }
            public INFRAOV_IO_STATE io4Status { get; set; }
            public INFRAOV_IO_STATE io5Status { get; set; }
            public INFRAOV_IO_STATE io6Status { get; set; }
            /// <summary>
            /// One output-current byte each for io1 through io6, each 0-255, and none for xmr.
            /// </summary>
            public byte io1OutputCurrent { get; set; }
            public byte io2OutputCurrent { get; set; }
            public byte io3OutputCurrent { get; set; }
            public byte io4OutputCurrent { get; set; }
            public byte io5OutputCurrent { get; set; }
            public byte io6OutputCurrent { get; set; }
            /// <summary>
            /// Unlike the overview layouts, gateStatus and the two beam displays come last here,
            /// after the IO data.
            /// </summary>
            public APPGATE_STATUS gateStatus { get; set; }
            public APPBEAM_DISPLAY irboStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Trigger")]
    public class INFRATP_TRIGGER
    {
        public INFRATP_TRIGGER()
        {
        }

        /// <summary>
        /// Two 16-bit fields, 4 bytes in total: flags at 0-1 and trigger at 2-3.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public UInt16 flags { get; set; }
            public UInt16 trigger { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS
    {
        public INFRATP_FILE_UPLOAD_STATUS()
        {
        }

        /// <summary>
        /// Four one-byte readiness values, 4 bytes in total. They are plain Bytes rather than
        /// LANMEZO_BOOLEAN, so any value 0-255 passes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public Byte configFilesReadyForUpload { get; set; }
            public Byte userLogFileReadyForUpload { get; set; }
            public Byte engLogFileReadyForUpload { get; set; }
            public Byte autoConfigReadyForUpload { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS
    {
        public INFRATP_BOOTLOAD_STATUS()
        {
        }

        /// <summary>
        /// productCode at byte 0 and the bootload result enum at byte 1, followed by two reserved
        /// bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // --------------------------------------------------------------------

            public Byte productCode { get; set; }
            public LANMEZO_STATUS bootloadPassed { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "RF Trigger")]
    public class INFRATP_RF_TRIGGER
    {
        /// <summary>
        /// Attribute-only, with no layout declared.
        /// </summary>
        public INFRATP_RF_TRIGGER()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "")]
    public class INFRATP_XMR
    {
        /// <summary>
        /// Attribute-only, and its BasicInfo description is an empty string.
        /// </summary>
        public INFRATP_XMR()
        {
        }
    }
}
