/*
 * Declares enums shared across the library: feature flags, auxiliary types, BLE command ids,
 * backup, battery, beam and Bluetooth states, and block identifiers. Most members take implicit
 * values counting up from 0, so their order fixes their numbers, and any enum stored in a table
 * column keeps those numbers in the database.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    /// <summary>
    /// AppFeatures.Feature stores these as integers: AuxOutput is 0 and TiltAlarm is 1. The
    /// Description text gives each a readable name, and both carry AppFeatureInfo(false).
    /// </summary>
    public enum AppFeature
    {
        [Description("Aux Output")]
        [AppFeatureInfo(false)]
        AuxOutput,

        [Description("Tilt Alarm")]
        [AppFeatureInfo(false)]
        TiltAlarm
    }

    public enum AuxiliaryTypes
    {
        /// <summary>
        /// Irbc is 0 and Irbo follows at 1.
        /// </summary>
        Irbc = 0,
        Irbo,
    }

    /// <summary>
    /// Command identifiers
    /// </summary>
    public enum BLECommands
    {
        /// <summary>
        /// Values count up from 0 by position, so StartLogsTransfer is 0 and DisableURCBlock is 77.
        /// Inserting or reordering a member changes the number of every member after it.
        /// </summary>
        StartLogsTransfer = 0,
        AuthMobilePhoneA,
        AuthMobilePhoneB,
        AuthMobilePhoneFromLCDSingleSession,
        AuthMobilePhoneFromLCDPermanentsession,
        EnterGateLimitSetup,
        ExitGateLimitSetup,
        StartTransferToOperator,
        SendRSSIToOpperator,
        EnterGateAnalysisMode,
        ExitGateAnalysisMode,
        EndStopGateLimitSetup,
        OpenClosedGateLimitSetup,
        EnterRemotesSetupMode,
        ExitRemotesSetupMode,
        AllConfigFilesTransferredToOpperator,
        StartBootloadProcess,
        VerifyFileCRC,
        SetTime,
        KeepaAlive,
        ClearMaxCollisions,
        EnterStatusOverviewMode,
        ExitStatusOverviewMode,
        Trigger,
        UnsetGateLimits,
        CompressUserLogs,
        CompressEngLogs,
        Reboot,
        RebootAndFormat,
        EnterRFmode,
        ExitRFmode,
        EnterXMRMode,
        ExitXMRMode,
        LimitsDone,
        EnterStatusOverviewModeV2,
        ExitStatusOverviewModeV2,
        EnterStatusIoMode,
        ExitStatusIoMode,
        D5ToPhoneURC,
        APPIPPMM_CMD_INFRATP_DXCONFIG,
        PhotonEnterAlignmentMode,
        PhotonExitAlignmentMode,
        DisconnectAndUnpairPhoton,
        ConnectToPhoton,
        StopScanForPhotons,
        StartScanForPhotons,
        Disconnect,
        ChangeAdvertisingName,
        ChangeBLEConnectionParameters,
        AbortServerToClientTransfer,
        PhotonPairingComplete,
        EnterOtaMode,
        EnterSDOOtaMode,
        GetBlePeriphInfo,
        DiagnosticBatterymode,
        DiagnosticioLoopmode,
        Diagnostic12vMode,
        Diagnostic24vMode,
        DiagnosticLengthMode,
        DiagnosticExitLengthMode,
        DiagnosticIOStart,
        DiagnosticIOEnd,
        ResetOverCurrent,
        DiagnosticSlippage,
        Sdo4SelectDoorType,
        Sdo4MoveDoorUp,
        Sdo4MoveDoorUpExit,
        Sdo4MoveDoorDown,
        Sdo4MoveDoorDownExit,
        Sdo4StartLimitsSetup,
        Sdo4EnterFineTuningMode,
        Sdo4Confirm,
        Sdo4Cancel,
        StopDoorMotion,
        FirmwareTransferStart,
        FirmwareTransferEnd,
        EnableURCBlock,
        DisableURCBlock,
        /// <summary>
        /// This is the last member, with value 78, which equals the number of commands before it.
        /// </summary>
        ComandEndList
    }

    public enum BackupStates
    {
        Online,
        Offline,

        /// <summary>
        /// Its value is 2. The Description supplies readable text for this combined state.
        /// </summary>
        [System.ComponentModel.Description("Backup is online and offline")]
        OnlineOffline
    }

    public enum BatteryStatuses
    {
        /// <summary>
        /// Numbers rise from Replace at 0 to Good at 2, so a numeric comparison orders them
        /// Replace, Low, Good.
        /// </summary>
        Replace = 0,
        Low,
        Good
    }

    public enum BeamStatuses
    {
        Disabled = 0,
        NeverActivated = 1,
        Made = 2,
        Broken = 3,
        Unknown = 4,

        /// <summary>
        /// From 5 on, values are grouped five to a prefix, except the IO_NC group, which has four
        /// and ends at 18. Every number from 0 to 23 is used exactly once.
        /// </summary>
        IO_MADE_BLE_NC = 5,
        IO_MADE_BLE_MADE = 6,
        IO_MADE_BLE_BROKEN = 7,
        IO_MADE_BLE_WAITING = 8,
        IO_MADE_BLE_DISCONNECTED = 9,

        IO_BROKEN_BLE_NC = 10,
        IO_BROKEN_BLE_BROKEN = 11,
        IO_BROKEN_BLE_MADE = 12,
        IO_BROKEN_BLE_WAITING = 13,
        IO_BROKEN_BLE_DISCONNECTED = 14,

        IO_NC_BLE_MADE = 15,
        IO_NC_BLE_BROKEN = 16,
        IO_NC_BLE_WAITING = 17,
        IO_NC_BLE_DISCONNECTED = 18,

        IO_8K2ERR_BLE_NC = 19,
        IO_8K2ERR_BLE_MADE = 20,
        IO_8K2ERR_BLE_BROKEN = 21,
        IO_8K2ERR_BLE_WAITING = 22,
        IO_8K2ERR_BLE_DISCONNECTED = 23
    }

    public enum Block
    {
        /// <summary>
        /// sysFile is 0 and each later member is one more. Max is 27, the count of members before
        /// it, and None follows at 28.
        /// </summary>
        sysFile = 0,
        appConfig,
        appPhone,
        appRemote,
        infraLog,
        infraLogProcess,
        galteLio,
        appGate,
        appTime,
        appEvent,
        lanmeZo,
        appIo,
        appInput,
        appOutput,
        appBeam,
        appXmr,
        appPower,
        infraTp,
        appLcd,
        appBuzzer,
        bspStorage,
        appMobile,
        infraLogging,
        appBoot,
        infraOverview,
        infraVersion,
        smartFile,
        Max,
        None
    }

    public enum BluetoothState
    {
        /// <summary>
        /// ON is 0, and the rest count up to UNKNOWN at 6.
        /// </summary>
        ON = 0,
        OFF,
        TURNING_OFF,
        TURNING_ON,
        UNAUTHORIZED,
        UNAVAILABLE,
        UNKNOWN
    }
}
