/*
 * Gives BaseBLE the values for this configuration: length limits, tables mapping command and
 * logical-address enum values to 32-bit addresses, and the overview accessors. The length limits
 * and the tables are fixed. Every overview accessor ignores its argument and returns a constant
 * (Good, 0, Unknown or false), and both error bitmasks are 0, so status read through this class
 * never reflects device data.
 */
using System;
using System.Collections.Generic;

using SmartLibrary.BLE;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.AppOnly.ConfigV1_0.BLE{

	public class BLEObjects : BaseBLE
	{
        /// <summary>
        /// The four length limits are constants for this configuration; callers cannot change them
        /// per device.
        /// </summary>
        public override int GetMaxCharPhoneNumber()
        {
            return 25;
        }

        public override int GetMaxCharSimSerial()
        {
            return 23;
        }
        public override int GetAvertiseNameMaxLength()
        {
            return 15;
        }

        public override int GetAddressMaxLength()
        {
            return 6;
        }

        /// <summary>
        /// A new dictionary is built on each call, so a caller can change its copy without
        /// affecting others. Keys are boxed enums, and an enum only equals a value of its own enum
        /// type, so a lookup by another enum with the same number will not match.
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            return new Dictionary<Enum, uint>
            {
                { BLECommands.AuthMobilePhoneA, 0x08000004 }, //APPIPPMM_CMD_INFRATP_AUTHMOBILEPHONE_A,
                { BLECommands.AuthMobilePhoneB, 0x08000005 }, //APPIPPMM_CMD_INFRATP_AUTHMOBILEPHONE_B,
                { BLECommands.AuthMobilePhoneFromLCDSingleSession, 0x08000006 }, //APPIPPMM_CMD_INFRATP_AUTHMOBILEPHONE_FROM_LCD_SINGLE_SESSION,
                { BLECommands.AuthMobilePhoneFromLCDPermanentsession, 0x08000007 }, //APPIPPMM_CMD_INFRATP_AUTHMOBILEPHONE_FROM_LCD_PERMANENT_SESSION
                { BLECommands.SendRSSIToOpperator, 0x0800000B }, //APPIPPMM_CMD_INFRATP_SENDRSSI
                { BLECommands.SetTime, 0x08000019 }, //APPIPPMM_CMD_INFRATP_SETTIME
                { BLECommands.KeepaAlive, 0x08000020 }, //APPIPPMM_CMD_INFRATP_KEEPALIVE
                { BLECommands.D5ToPhoneURC, 0x40000001 }, //APPIPPMM_CMD_INFRATP_D5TOPHONE_URC
                { BLECommands.Disconnect, 0x0FFFFFFA }, //APPIPPMM_CMD_INFRATP_DISCONNECT
                { BLECommands.ChangeBLEConnectionParameters, 0x0FFFFFFC }, //APPIPPMM_CMD_INFRATP_CHANGE_BLE_CONN_PARAMS
                { BLECommands.AbortServerToClientTransfer, 0x0FFFFFFD }, //APPIPPMM_CMD_INFRATP_ABORT_SERVER_TO_CLIENT_TRANSFER
                { BLECommands.ComandEndList, 0xFFFFFFFF }, //APPIPPMM_CMD_INFRATP_END_LIST
                { BLECommands.GetBlePeriphInfo, 0x0800000C }, //APPIPPMM_CMD_INFRATP_BLE_PREPIN
                { BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG, 0x0800000D } //APPIPPMM_CMD_INFRATP_DXCONFIG
            };
        }

        /// <summary>
        /// Also rebuilt on every call. Keys come from LogicalAddresses, so lookups must use that
        /// enum type.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
		{
			return new Dictionary<Enum, uint>
			{
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE, 0x00000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE, 0x00900000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET, 0x00900100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS, 0x00900200 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP, 0x00900300 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO, 0x00900400 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS, 0x00900500 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS, 0x00900550 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO, 0x00900600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO, 0x00900A00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS, 0x00900B00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE, 0x07FFFDFD },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE, 0x07FFFDFE },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE, 0x07FFFDFF },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING, 0x1011F000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW, 0x10120000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW, 0x1022E100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW, 0x1024D100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW, 0x1025A800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW, 0x10292D00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW, 0x10292E00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE, 0x10322F00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE, 0x1035F600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE, 0x108A0000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST, 0x20000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST, 0x30000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END, 0x0FFFFFFF},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO, 0x00901800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH, 0x08000800 }
            };
		}

        /// <summary>
        /// Returns 0, so any status ANDed with it gives 0 and no error bit is flagged through this
        /// mask.
        /// </summary>
        public override UInt32 GetGateErrorBitMask1() {
            return 0;
        }

        /// <summary>
        /// Also 0, with the same effect as the first mask.
        /// </summary>
        public override UInt32 GetGateErrorBitMask2() {
            return 0;
        }

        #region Overview Getters/Setters

        /// <summary>
        /// Always Good, whatever overviewObj holds, null included.
        /// </summary>
        public override BatteryStatuses GetBatteryStatus(object overviewObj)
        {
            return BatteryStatuses.Good;
        }

        /// <summary>
        /// Always 0; no voltage is read from the argument.
        /// </summary>
        public override UInt16 GetBatteryVoltage(object overviewObj)
        {
            return 0;
        }

        /// <summary>
        /// Always 0 seconds, so no countdown is reported.
        /// </summary>
        public override UInt32 GetOperatorSecondsRemaining(object overviewObj)
        {
            return 0;
        }

        /// <summary>
        /// Gate, mains, beam and XMR statuses all report Unknown rather than a guessed state.
        /// </summary>
        public override GateStatuses GetGateStatus(object overviewObj){
            return GateStatuses.Unknown;
        }

        public override MainsStatuses GetMainsStatus(object overviewObj){
            return MainsStatuses.Unknown;
        }

        public override BeamStatuses GetIRBCStatus(object overviewObj){
            return BeamStatuses.Unknown;
        }

        public override BeamStatuses GetIRBOStatus(object overviewObj){
            return BeamStatuses.Unknown;
        }

        public override IOStatuses GetXMRStatus(object overviewObj){
            return IOStatuses.Unknown;
        }

        /// <summary>
        /// Feedback index and handle are both always 0.
        /// </summary>
        public override UInt16 GetFeedbackIndex(object overviewObj) {
			return 0;
        }

        public override byte GetFeedbackHandle(object overviewObj) {
			return 0;
        }

        /// <summary>
        /// All boolean flags below return false, so no error, override or alarm state is reported.
        /// </summary>
        public override bool OperatorInErrorState(object overviewObj) {
            return false;
        }

        public override bool OperatorInOverride(object overviewObj) {
            return false;
        }

        public override bool OperatorLimitsSet(object overviewObj) {
            return false;
        }

        public override bool OperatorReachedMaxCollisions(object overviewObj) {
            return false;
        }

        public override bool OperatorDetectedCollision(object overviewObj) {
            return false;
        }

        public override bool OperatorStalled(object overviewObj) {
            return false;
        }

        public override bool OperatorLost(object overviewObj) {
            return false;
        }

        public override bool OperatorEmergencyStopped(object overviewObj) {
            return false;
        }

        public override bool OperatorEncoderError(object overviewObj) {
            return false;
        }

        public override bool OperatorXMRAlarm(object overviewObj) {
            return false;
        }

        /// <summary>
        /// False here means mains reads as off, while GetMainsStatus reports Unknown; the two
        /// accessors disagree for the same input.
        /// </summary>
        public override bool OperatorMainsOn(object overviewObj) {
            return false;
        }

        /// <summary>
        /// The delay, timer, keep-open and holiday-lock flags are likewise never set.
        /// </summary>
        public override bool OperatorPreCloseDelay(object overviewObj) {
            return false;
        }

        public override bool OperatorPreOpenDelay(object overviewObj) {
            return false;
        }

        public override bool OperatorTimer(object overviewObj) {
            return false;
        }

        public override bool KeepOpenOn(object overviewObj) {
            return false;
        }

        public override bool HolidayLockOn(object overviewObj) {
            return false;
        }

		#endregion
    }
}
