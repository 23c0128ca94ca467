/*
 * Supplies the version 6.0 lookups of two kinds: two tables that turn command and logical-address
 * enum members into 32-bit addresses, and two switches that turn the beam-display codes in a
 * version-2 overview into BeamStatuses. The address methods build and return a fresh Dictionary on
 * each call. The status methods take a boxed overview, cast it, and read one of its two beam
 * fields. The shown methods therefore keep no state of their own and need no particular call
 * order. GetIRBCStatus reads irbcStatus and GetIRBOStatus reads irboStatus; apart from that field,
 * the two switches have the same labels and results.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System.Collections.Generic;
using static SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE.BLEObjects;

namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.BLE
{
    /// <summary>
    /// Address tables and beam-status mapping for configuration version 6.0. It derives from the
    /// 5.0 class, so anything not overridden here keeps its 5.0 behaviour. The static using brings
    /// the 5.0 nested types into scope, such as BLECommands, LogicalAddresses and APPBEAM_DISPLAY.
    /// </summary>
    public class BLEObjects : ConfigV5_0.BLE.BLEObjects
    {
        /// <summary>
        /// Returns a new dictionary on every call, so callers may change their copy without
        /// affecting later calls. Keys are boxed enum values, so a lookup matches only on the same
        /// enum type and value. A different enum with an equal number is a different key.
        /// </summary>
        public override Dictionary<System.Enum, uint> GetCommandAddresses()
        {
            // The collection initializer calls Add for each entry, so a repeated key throws
            // ArgumentException the first time this method runs. Entries are not in numeric order;
            // a Dictionary gives no order anyway. Most controller commands sit just above
            // 0x08000000, for example 134217730 = 0x08000002. The peripheral-side commands sit
            // just below 0x10000000, for example 268435444 = 0x0FFFFFF4. D5ToPhoneURC is written
            // with a leading zero, but C# has no octal literals, so it is decimal 1073741825 =
            // 0x40000001. ComandEndList uses the all-ones uint, 0xFFFFFFFF.
            return new Dictionary<System.Enum, uint>
            {
                { BLECommands.StartLogsTransfer,                134217730 },
                { BLECommands.AuthMobilePhoneA,                 134217732 },
                { BLECommands.AuthMobilePhoneB,                 134217733 },
                { BLECommands.AuthMobilePhoneFromLCDSingleSession, 134217734 },
                { BLECommands.AuthMobilePhoneFromLCDPermanentsession,    134217735 },
                { BLECommands.EnterGateLimitSetup,              134217736 },
                { BLECommands.ExitGateLimitSetup,               134217737 },
                { BLECommands.StartTransferToOperator,          134217738 },
                { BLECommands.SendRSSIToOpperator,              134217739 },
                { BLECommands.EnterGateAnalysisMode,            134217744 },
                { BLECommands.ExitGateAnalysisMode,             134217745 },
                { BLECommands.EndStopGateLimitSetup,            134217746 },
                { BLECommands.OpenClosedGateLimitSetup,         134217747 },
                { BLECommands.EnterRemotesSetupMode,            134217748 },
                { BLECommands.ExitRemotesSetupMode,             134217749 },
                { BLECommands.AllConfigFilesTransferredToOpperator, 134217750 },
                { BLECommands.StartBootloadProcess,             134217751 },
                { BLECommands.VerifyFileCRC,                    134217752 },
                { BLECommands.SetTime,                          134217753 },
                { BLECommands.KeepaAlive,                       134217760 },
                { BLECommands.ClearMaxCollisions,               134217761 },
                { BLECommands.EnterStatusOverviewMode,          134217762 },
                { BLECommands.ExitStatusOverviewMode,           134217763 },
                { BLECommands.Trigger,                          134217764 },
                { BLECommands.UnsetGateLimits,                  134217765 },
                { BLECommands.CompressUserLogs,                 134217766 },
                { BLECommands.CompressEngLogs,                  134217767 },
                { BLECommands.Reboot,                           134217768 },
                { BLECommands.RebootAndFormat,                  134217769 },
                { BLECommands.EnterRFmode,                      134217776 },
                { BLECommands.ExitRFmode,                       134217777 },
                { BLECommands.EnterXMRMode,                     134217778 },
                { BLECommands.ExitXMRMode,                      134217779 },
                { BLECommands.LimitsDone,                       134217780 },
                { BLECommands.EnterStatusOverviewModeV2,        134217781 },
                { BLECommands.ExitStatusOverviewModeV2,         134217782 },
                { BLECommands.EnterStatusIoMode,                134217783 },
                { BLECommands.ExitStatusIoMode,                 134217784 },
                { BLECommands.D5ToPhoneURC,                     01073741825 },
                { BLECommands.PhotonEnterAlignmentMode,         268435444 },
                { BLECommands.PhotonExitAlignmentMode,          268435445 },
                { BLECommands.DisconnectAndUnpairPhoton,        268435446 },
                { BLECommands.ConnectToPhoton,                  268435447 },
                { BLECommands.StopScanForPhotons,               268435448 },
                { BLECommands.StartScanForPhotons,              268435449 },
                { BLECommands.Disconnect,                       268435450 },
                { BLECommands.ChangeAdvertisingName,            268435451 },
                { BLECommands.ChangeBLEConnectionParameters,    268435452 },
                { BLECommands.AbortServerToClientTransfer,      268435453 },
                { BLECommands.ComandEndList,                    0xffffffff },
                { BLECommands.DiagnosticBatterymode,            134217785 },
                { BLECommands.DiagnosticioLoopmode,             134217792 },
                { BLECommands.Diagnostic12vMode,                134217793 },
                { BLECommands.Diagnostic24vMode,                134217794 },
                { BLECommands.DiagnosticLengthMode,             134217795 },
                { BLECommands.DiagnosticIOStart,                134217796 },
                { BLECommands.DiagnosticIOEnd,                  134217797 },
                { BLECommands.ResetOverCurrent,                 134217798 },
                { BLECommands.DiagnosticSlippage,               134217799 },
                { BLECommands.DiagnosticExitLengthMode,         134217800 },
                { BLECommands.FirmwareTransferStart,            134217770 },
                { BLECommands.FirmwareTransferEnd,              134217771 },
                { BLECommands.PhotonPairingComplete,            268435454 },
                { BLECommands.EnterOtaMode,                     268435455 },
                { BLECommands.GetBlePeriphInfo,                 134217740 },
                { BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG,    134217741 },
                { BLECommands.EnableURCBlock,                   134217772 },
                { BLECommands.DisableURCBlock,                  134217773 },
            };
        }

        /// <summary>
        /// Maps the IRBC field of a version-2 overview to the app's BeamStatuses, one to one by
        /// name. It must stay in step with GetIRBOStatus, which is the same switch over irboStatus.
        /// </summary>
        public override BeamStatuses GetIRBCStatus(object overviewObj)
        {
            // The argument must be an INFRATP_OVERVIEW_V2. Any other type makes this cast throw
            // InvalidCastException rather than returning Unknown.
            INFRATP_OVERVIEW_V2 OverviewObj = (INFRATP_OVERVIEW_V2)overviewObj;
            // Only irbcStatus decides the result, and irboStatus is not read. For example, an
            // overview with irbcStatus IO_MADE_BLE_BROKEN and irboStatus MADE gives
            // BeamStatuses.IO_MADE_BLE_BROKEN here. A null argument ends in
            // NullReferenceException, either at the cast or at this member access, depending on
            // whether INFRATP_OVERVIEW_V2 is a struct or a class.
            switch (OverviewObj.irbcStatus)
            {
                // The first four cases are the plain states. Their BeamStatuses targets use Pascal
                // case (Disabled, NeverActivated, Made, Broken), while the later combined states
                // keep the same upper-case names in both enums, so a search by name must allow for
                // both spellings.
                case APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;
                // NEVER_ACTIVATED has its own target and is not merged into DISABLED or Unknown,
                // so the two results stay distinct.
                case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;
                // The switch maps member to member, not number to number, so APPBEAM_DISPLAY and
                // BeamStatuses need not share numeric values; a plain cast between the two enums
                // would not give that guarantee.
                case APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;
                // Example: irbcStatus BROKEN returns BeamStatuses.Broken, even when irboStatus
                // holds a different state such as MADE.
                case APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;
                // The IO_MADE group starts here and has five cases, one for each BLE part: NC,
                // MADE, BROKEN, WAITING and DISCONNECTED. From here on, each target has the same
                // name as its label.
                case APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return BeamStatuses.IO_MADE_BLE_NC;
                // Each section returns at once, which C# requires to stop fall-through between
                // non-empty sections; a new section that lacks a return or break will not compile.
                case APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return BeamStatuses.IO_MADE_BLE_MADE;
                // Case labels must be distinct constants, so if two APPBEAM_DISPLAY members shared
                // a numeric value, this switch would fail to compile with a duplicate-label error.
                case APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return BeamStatuses.IO_MADE_BLE_BROKEN;
                // A new case needs the BeamStatuses member it returns to exist already; otherwise
                // its return line is a compile error rather than a silent Unknown.
                case APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return BeamStatuses.IO_MADE_BLE_WAITING;
                // DISCONNECTED is a separate label from NC in this group, and each returns its own
                // BeamStatuses member, so the two results differ.
                case APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return BeamStatuses.IO_MADE_BLE_DISCONNECTED;
                // The IO_BROKEN group also has five cases, but it lists BLE_BROKEN before
                // BLE_MADE. Case order has no effect on a switch over constants, so this order
                // changes no result.
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return BeamStatuses.IO_BROKEN_BLE_NC;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return BeamStatuses.IO_BROKEN_BLE_BROKEN;
                // Example: irbcStatus IO_BROKEN_BLE_MADE returns BeamStatuses.IO_BROKEN_BLE_MADE,
                // which is a different result from IO_MADE_BLE_BROKEN; the order of the IO and BLE
                // parts in the name matters.
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return BeamStatuses.IO_BROKEN_BLE_MADE;
                // Example: irbcStatus IO_BROKEN_BLE_WAITING returns
                // BeamStatuses.IO_BROKEN_BLE_WAITING; no label turns a combined state into a plain
                // one such as Broken.
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return BeamStatuses.IO_BROKEN_BLE_WAITING;
                // irbcStatus is read once, at the switch, so the result reflects the field as it
                // was at that moment, even if the overview is changed afterwards.
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;
                // The IO_NC group has four cases, MADE, BROKEN, WAITING and DISCONNECTED, with no
                // NC pairing; any member not listed here reaches the default below.
                case APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return BeamStatuses.IO_NC_BLE_MADE;
                // Example: irbcStatus IO_NC_BLE_BROKEN returns IO_NC_BLE_BROKEN and not the plain
                // Broken, so callers see both halves of the name.
                case APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return BeamStatuses.IO_NC_BLE_BROKEN;
                // WAITING and DISCONNECTED occur only as the BLE half of a name, and 8K2ERR only
                // as the IO half, so the label set is not symmetric between the two halves.
                case APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return BeamStatuses.IO_NC_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return BeamStatuses.IO_NC_BLE_DISCONNECTED;
                // The IO_8K2ERR group has all five BLE parts, NC, MADE, BROKEN, WAITING and
                // DISCONNECTED, like the IO_MADE group.
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return BeamStatuses.IO_8K2ERR_BLE_NC;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return BeamStatuses.IO_8K2ERR_BLE_MADE;
                // Example: IO_8K2ERR_BLE_BROKEN returns BeamStatuses.IO_8K2ERR_BLE_BROKEN; the
                // 8K2ERR part is carried over unchanged between the two enums.
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return BeamStatuses.IO_8K2ERR_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return BeamStatuses.IO_8K2ERR_BLE_WAITING;
                // In all, 23 labels map to a named status: the four plain states plus five, five,
                // four and five combined ones.
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;
                // Invalid, the TOTAL_NUMBER count marker, and any value not listed all become
                // Unknown. A new APPBEAM_DISPLAY member therefore shows as Unknown until a case is
                // added here and in GetIRBOStatus.
                case APPBEAM_DISPLAY.Invalid:
                // Listing Invalid and TOTAL_NUMBER next to default gives the same result as
                // leaving them out; it only keeps every named member visible in the switch.
                case APPBEAM_DISPLAY.TOTAL_NUMBER:
                // A C# enum field can hold any number of its underlying type, for example one made
                // by casting an integer that has no matching member, and this label catches it.
                default:
                    // Unknown is the only fallback result, so a caller cannot tell Invalid,
                    // TOTAL_NUMBER and an unlisted number apart by the returned value.
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Same mapping as GetIRBCStatus but reads irboStatus. Keep the two case lists identical
        /// when adding beam states.
        /// </summary>
        public override BeamStatuses GetIRBOStatus(object overviewObj)
        {
            // Throws InvalidCastException for anything other than an INFRATP_OVERVIEW_V2.
            INFRATP_OVERVIEW_V2 OverviewObj = (INFRATP_OVERVIEW_V2)overviewObj;
            // Only irboStatus is read here. An overview with irbcStatus BROKEN and irboStatus MADE
            // gives Made from this method and Broken from GetIRBCStatus. A null argument ends in
            // NullReferenceException, as in GetIRBCStatus.
            switch (OverviewObj.irboStatus)
            {
                // Keeping the labels in the same order as GetIRBCStatus lets the two switches be
                // checked against each other line by line; the order itself changes no result.
                case APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;
                // The plain states map to the Pascal-case BeamStatuses members, and this change of
                // spelling happens only for these four labels.
                case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;
                case APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;
                // Example: irboStatus BROKEN returns BeamStatuses.Broken, whatever irbcStatus
                // holds.
                case APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;
                // From this label on, each combined IO_x_BLE_y label returns the BeamStatuses
                // member with the identical name.
                case APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return BeamStatuses.IO_MADE_BLE_NC;
                case APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return BeamStatuses.IO_MADE_BLE_MADE;
                case APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return BeamStatuses.IO_MADE_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return BeamStatuses.IO_MADE_BLE_WAITING;
                // Example: irboStatus IO_MADE_BLE_DISCONNECTED returns
                // BeamStatuses.IO_MADE_BLE_DISCONNECTED, which is distinct from IO_MADE_BLE_NC at
                // the top of this group.
                case APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return BeamStatuses.IO_MADE_BLE_DISCONNECTED;
                // In this group, IO_BROKEN_BLE_BROKEN again comes before IO_BROKEN_BLE_MADE,
                // matching the other method.
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return BeamStatuses.IO_BROKEN_BLE_NC;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return BeamStatuses.IO_BROKEN_BLE_BROKEN;
                // Example: irboStatus IO_BROKEN_BLE_MADE returns BeamStatuses.IO_BROKEN_BLE_MADE,
                // not IO_MADE_BLE_BROKEN; in every label the IO half comes first.
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return BeamStatuses.IO_BROKEN_BLE_MADE;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return BeamStatuses.IO_BROKEN_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;
                // As in GetIRBCStatus, the IO_NC group has four labels, and none pairs IO_NC with
                // BLE_NC.
                case APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return BeamStatuses.IO_NC_BLE_MADE;
                case APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return BeamStatuses.IO_NC_BLE_BROKEN;
                // Example: irboStatus IO_NC_BLE_WAITING returns BeamStatuses.IO_NC_BLE_WAITING.
                case APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return BeamStatuses.IO_NC_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return BeamStatuses.IO_NC_BLE_DISCONNECTED;
                // The IO_8K2ERR group closes the mapped cases. Counting it, 23 labels in this
                // method return a named status, the same count as in GetIRBCStatus.
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return BeamStatuses.IO_8K2ERR_BLE_NC;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return BeamStatuses.IO_8K2ERR_BLE_MADE;
                // Each section here has a single return, so changing one mapping means editing one
                // line in this method and the matching line in GetIRBCStatus.
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return BeamStatuses.IO_8K2ERR_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return BeamStatuses.IO_8K2ERR_BLE_WAITING;
                // Adding a label here alone would make the two methods disagree for that value:
                // this one would name a state while the other returned Unknown.
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;
                // Invalid, TOTAL_NUMBER and unlisted values fall through to Unknown, so this
                // method never throws for an out-of-range status.
                case APPBEAM_DISPLAY.Invalid:
                // TOTAL_NUMBER is a named member but gets no status of its own; it shares the
                // Unknown result with Invalid.
                case APPBEAM_DISPLAY.TOTAL_NUMBER:
                // C# does not demand a label for every enum member, so without this default the
                // method would fail to compile, because not every path would return a value.
                default:
                    // A caller also gets Unknown for a valid but unlisted member, so Unknown alone
                    // does not show that the status value was bad.
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Returns a new map from each logical memory or file identifier to its numeric address for
        /// this configuration version. As with the command table, a repeated key throws
        /// ArgumentException when the dictionary is built.
        /// </summary>
        public override Dictionary<System.Enum, uint> GetLogicalAddresses()
        {
            // The groups by range are: CP runtime variables at 0x009xxxxx, test variables near
            // 0x07FFFDFD, the DX config flash at 0x08000800, file-system images and logs from
            // 0x1011F000, and config files from 0x10000000 upward. The config-file entries are
            // listed in rising address order from FILE_APPCONFIG_DEVICE.
            // APPIPPMM_LOGICAL_ADDRESS_TABLE_END is 0x0FFFFFFF, which is not the highest value in
            // the table; entries at 0x10000000 and above, up to 0x30000000, lie past it
            // numerically.
            return new Dictionary<System.Enum, uint>
            {
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE,              0x00000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE,                       0x00900000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET,                0x00900100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS,               0x00900200 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP,                     0x00900300 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO,                        0x00900400 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS,            0x00900500 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS,                   0x00900550 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO,                            0x00900600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO,                     0x00900A00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS,                               0x00900B00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE,              0x07FFFDFD },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE,              0x07FFFDFE },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE,              0x07FFFDFF },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING,                        0x1011F000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW,                           0x10120000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW,                             0x1022E100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW,                            0x1024D100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW,                            0x1025A800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW,                        0x10292D00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW,                            0x10292E00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE,                   0x10322F00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE,                    0x1035F600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE,                         0x108A0000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST,                     0x20000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST,                           0x30000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END,                      0x0FFFFFFF },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO,         0x00901800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH,                      0x08000800 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE,                         0x10000000 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG,                          0x10000202 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG,                          0x1000021A },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,                      0x1000023B },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG,                           0x100002CC },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG,                            0x1000038F },
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,             0x100003AB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW,                          0x100008AA },
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE,                        0x10001C45 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN,                           0x10001D0C },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG,                         0x100033F9 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE,                       0x10003415 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,                  0x1000477E },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL,                         0x10006AB9 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE,                         0x10009FBE },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,                0x1001C1DB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE,                        0x1001CFE8 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER,                     0x1002C997 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER,                            0x100318D2 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG,                             0x1005FB2D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY,                          0x1005FC8D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER,                   0x1006031D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER,                   0x10060362 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,                  0x10060387 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP,                             0x10062A46 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION,                     0x1006580D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER,                     0x10065D30 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION,                        0x10065D79 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION,                    0x10065DE6 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION,                         0x1006695D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION,                    0x10066AC6 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF,                     0x10066B06 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION,                 0x10066B46 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION,                      0x100670C3 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION,                        0x10067A11 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION,                         0x10067EBB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION,                        0x100680A2 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION,                          0x100680BE },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION,                   0x10068107 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION,                           0x10068150 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT,                    0x100687DB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,                    0x10068C3D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION,                       0x10068D51 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION,                  0x10068F14 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION,                    0x100690D7 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION,                 0x100692D0 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION,                          0x10069366 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION,                      0x100693EA },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT,                  0x10069433 },
            };
        }
    }
}
