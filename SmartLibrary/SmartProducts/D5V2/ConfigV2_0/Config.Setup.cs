/*
 * Describes one device configuration's firmware file layout and loads its gate auto-setup data
 * into the local database. GetDictionary builds the table of files, keyed by SmartFiles. Each
 * FileInfo holds a running index, a firmware type, a SYSFILE_TYPE class, an entry count, a logical
 * address and a .bin name. MACHINE files also carry a true flag and a name. GetMaxRemotes and
 * GetMaxAdmins read entry counts from the inherited EntryAssignment table. DbFromAutoConfig reads
 * the gate auto-config binary, replaces that device's GateAutoConfig row inside one SQLite
 * transaction, and reports the outcome as a bool/message pair instead of throwing.
 */
using System;
using System.Collections.Generic;
using SQLite;
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0
{
	public partial class Config : Files
	{
		#region CTOR
		/// <summary>
		/// Every argument goes straight to the Files base, and this class keeps no state of its
		/// own, so the CRC header size and folder paths used later come from the base.
		/// </summary>
		public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) : 
			base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath)
		{
		}
		#endregion

		#region Files
		/// <summary>
		/// Items enclosed as applicationcode area
		/// </summary>
		public override IDictionary<SmartFiles, FileInfo> GetDictionary()
		{
			// The first FileInfo argument counts up from 0 to 49 in declaration order, so a new
			// file takes the next number. The CONFIG files here all have an entry count of 1,
			// while NORMAL and MACHINE files give larger counts such as 1500. MACHINE entries add
			// a true flag and a name before CrcHeaderSize, and that name does not always match the
			// .bin name (appEventSplit.bin against appEventSplitAction). A repeated SmartFiles key
			// makes the collection initializer's Add throw ArgumentException when this method
			// runs.
			IDictionary<SmartFiles, Files.FileInfo> result = new Dictionary<SmartFiles, FileInfo>
			{
				//appconfiguration
				{ SmartFiles.APPCONFIG_DEVICE,						new FileInfo(0, FwType.APPCONFIG_DEVICE,					SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPCONFIG_DEVICE,					"appConfigDevice.bin",						CrcHeaderSize) },	//0
				{ SmartFiles.APPPOWER_CONFIG,						new FileInfo(1, FwType.APPPOWER_CONFIG,						SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPPOWER_CONFIG,					"appPowerConfig.bin",						CrcHeaderSize) },
				{ SmartFiles.INFRALOG_CONFIG,						new FileInfo(2, FwType.INFRALOG_CONFIG,						SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_INFRALOG_CONFIG,					"infraLogConfig.bin",						CrcHeaderSize) },
				{ SmartFiles.APPGATE_AUTO_CONFIG,					new FileInfo(3, FwType.APPGATE_AUTO_CONFIG,					SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,				"appGateAutoConfig.bin",					CrcHeaderSize) },   
				{ SmartFiles.APPGATE_CONFIG,						new FileInfo(4, FwType.APPGATE_CONFIG,						SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPGATE_CONFIG,					"appGateConfig.bin",						CrcHeaderSize) },
				{ SmartFiles.APPXMR_CONFIG,							new FileInfo(5, FwType.APPXMR_CONFIG,						SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPXMR_CONFIG,						"appXmrConfig.bin",							CrcHeaderSize) },

				{ SmartFiles.GALTELIO_DST,							new FileInfo(6, FwType.GALTELIO_DST,						SYSFILE_TYPE.NORMAL,	5, LogicalAddresses.FILE_GALTELIO_DST,						"galteLioDst.bin",							CrcHeaderSize) },
				{ SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG,			new FileInfo(7, FwType.GALTELIO_SPECIAL_DAYS_CONFIG,		SYSFILE_TYPE.NORMAL, 10, LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,		"galteLioSpecialDays.bin",					CrcHeaderSize) }, 
				{ SmartFiles.GALTELIO_WINDOW,						new FileInfo(8, FwType.GALTELIO_WINDOW,						SYSFILE_TYPE.NORMAL, 101, LogicalAddresses.FILE_GALTELIO_WINDOW,							"galteLioTimeWindow.bin",					CrcHeaderSize) },
				{ SmartFiles.GALTELIO_SCHEDULE,						new FileInfo(9, FwType.GALTELIO_SCHEDULE,					SYSFILE_TYPE.NORMAL,	20, LogicalAddresses.FILE_GALTELIO_SCHEDULE,				"galteLioSchedule.bin",						CrcHeaderSize) },

				{ SmartFiles.APPPHONE_ADMIN,						new FileInfo(10, FwType.APPPHONE_ADMIN,						SYSFILE_TYPE.NORMAL,	10, LogicalAddresses.FILE_APPPHONE_ADMIN,					"appPhoneAdmin.bin",						CrcHeaderSize) },

				{ SmartFiles.APPREMOTE_CONFIG,						new FileInfo(11, FwType.APPREMOTE_CONFIG,					SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPREMOTE_CONFIG,					"appRemoteConfig.bin",						CrcHeaderSize) },
				{ SmartFiles.APPREMOTE_TEMPLATE,					new FileInfo(12, FwType.APPREMOTE_TEMPLATE,					SYSFILE_TYPE.NORMAL,	100, LogicalAddresses.FILE_APPREMOTE_TEMPLATE,				"appRemoteTemplate.bin",					CrcHeaderSize) },
				{ SmartFiles.APPREMOTE_BUTTON_CONFIG,				new FileInfo(13, FwType.APPREMOTE_BUTTON_CONFIG,			SYSFILE_TYPE.NORMAL, 400, LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,			"appRemoteButtonConfig.bin",				CrcHeaderSize) },
				{ SmartFiles.APPREMOTE_SERIAL,						new FileInfo(14, FwType.APPREMOTE_SERIAL,					SYSFILE_TYPE.NORMAL, 1506, LogicalAddresses.FILE_APPREMOTE_SERIAL,						"appRemoteSerial.bin",						CrcHeaderSize) },
				{ SmartFiles.APPREMOTE_REMOTE,						new FileInfo(15, FwType.APPREMOTE_REMOTE,					SYSFILE_TYPE.NORMAL,	1500, LogicalAddresses.FILE_APPREMOTE_REMOTE,				"appRemoteRemote.bin",						CrcHeaderSize) },
				{ SmartFiles.APPREMOTE_SMART_GUARD_AIR,				new FileInfo(16, FwType.APPREMOTE_SMART_GUARD_AIR,			SYSFILE_TYPE.NORMAL, 5, LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,		"appRemoteSmartGuardAir.bin",				CrcHeaderSize) },

				{ SmartFiles.APPPHONE_TEMPLATE,						new FileInfo(17, FwType.APPPHONE_TEMPLATE,					SYSFILE_TYPE.NORMAL, 100, LogicalAddresses.FILE_APPPHONE_TEMPLATE,						"appPhoneTemplate.bin",						CrcHeaderSize) },
				{ SmartFiles.APPPHONE_USER_NUMBER,					new FileInfo(18, FwType.APPPHONE_USER_NUMBER,				SYSFILE_TYPE.NORMAL, 1501, LogicalAddresses.FILE_APPPHONE_USER_NUMBER,					"appPhoneUserNumber.bin",					CrcHeaderSize) }, 
				{ SmartFiles.APPPHONE_USER,							new FileInfo(19, FwType.APPPHONE_USER,						SYSFILE_TYPE.NORMAL, 1500, LogicalAddresses.FILE_APPPHONE_USER,							"appPhoneUser.bin",							CrcHeaderSize) },

				{ SmartFiles.APPIO_CONFIG,							new FileInfo(20, FwType.APPIO_CONFIG,						SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPIO_CONFIG,						"appIoConfig.bin",							CrcHeaderSize) },

				{ SmartFiles.APPGATE_SUMMARY,						new FileInfo(21, FwType.APPGATE_SUMMARY,					SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPGATE_SUMMARY,					"appGateSummary.bin",						CrcHeaderSize) },
				{ SmartFiles.APPBEAM_STATUS_TRIGGER,				new FileInfo(22, FwType.APPBEAM_STATUS_TRIGGER,				SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER,			"appBeamStatusTrigger.bin",					CrcHeaderSize) },
				{ SmartFiles.APPGATE_STATUS_TRIGGER,				new FileInfo(23, FwType.APPGATE_STATUS_TRIGGER,				SYSFILE_TYPE.CONFIG,		1, LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER,			"appGateStatusTrigger.bin",					CrcHeaderSize) },

				{ SmartFiles.APPEVENT_TRIGGER_CONFIG,				new FileInfo(24, FwType.APPEVENT_TRIGGER_CONFIG,			SYSFILE_TYPE.NORMAL, 100, LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,		"appEventTriggerConfig.bin",				CrcHeaderSize) },
				{ SmartFiles.APPEVENT_MAP,							new FileInfo(25, FwType.APPEVENT_MAP,						SYSFILE_TYPE.NORMAL, 1300, LogicalAddresses.FILE_APPEVENT_MAP,							"appEventMap.bin",							CrcHeaderSize) },
				{ SmartFiles.APPTIME_TIMER_ACTION,					new FileInfo(26, FwType.APPTIME_TIMER_ACTION,				SYSFILE_TYPE.MACHINE,	96, LogicalAddresses.FILE_APPTIME_TIMER_ACTION,				"appTimeTimerAction.bin",					true, "appTimeTimerAction",							CrcHeaderSize) },
				{ SmartFiles.APPTIME_CANCEL_TIMER,					new FileInfo(27, FwType.APPTIME_CANCEL_TIMER,				SYSFILE_TYPE.MACHINE,	12, LogicalAddresses.FILE_APPTIME_CANCEL_TIMER,				"appTimeCancelTimer.bin",					true, "appTimeCancelTimer",							CrcHeaderSize) },
				{ SmartFiles.APPTIME_CONDITION,						new FileInfo(28, FwType.APPTIME_CONDITION,					SYSFILE_TYPE.MACHINE,	10, LogicalAddresses.FILE_APPTIME_CONDITION,				"appTimeCondition.bin",						true, "appTimeCondition",							CrcHeaderSize) },
				{ SmartFiles.APPEVENT_SPLIT_ACTION,					new FileInfo(29, FwType.APPEVENT_SPLIT_ACTION,				SYSFILE_TYPE.MACHINE, 324, LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION,			"appEventSplit.bin",						true, "appEventSplitAction",						CrcHeaderSize) },
				{ SmartFiles.APPCONFIG_ACTION,						new FileInfo(30, FwType.APPCONFIG_ACTION,					SYSFILE_TYPE.MACHINE,	38, LogicalAddresses.FILE_APPCONFIG_ACTION,					"appConfigAction.bin",                      true, "appConfigAction",							CrcHeaderSize) },
				{ SmartFiles.INFRALOG_NOTIF_ACTION,                 new FileInfo(31, FwType.INFRALOG_NOTIF_ACTION,             SYSFILE_TYPE.MACHINE,	10, LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION,           "infraLogNotifAction.bin",                  true, "infraLogProcessNotifAction",					CrcHeaderSize) },
				{ SmartFiles.INFRALOG_CLEAR_NOTIF,                  new FileInfo(32, FwType.INFRALOG_CLEAR_NOTIF,              SYSFILE_TYPE.MACHINE,	10, LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF,            "infraLogClearNotif.bin",                   true, "infraLogProcessClearNotif",					CrcHeaderSize) },

				{ SmartFiles.APPGATE_STATUS_CONDITION,				new FileInfo(33, FwType.APPGATE_STATUS_CONDITION,			SYSFILE_TYPE.MACHINE,	77, LogicalAddresses.FILE_APPGATE_STATUS_CONDITION,			"appGateStatusCondition.bin",				true, "appGateStatusCondition",						CrcHeaderSize) },

				{ SmartFiles.APPCONFIG_CONDITION,					new FileInfo(34, FwType.APPCONFIG_CONDITION,				SYSFILE_TYPE.MACHINE,	175, LogicalAddresses.FILE_APPCONFIG_CONDITION,				"appConfigCondition.bin",                   true, "appConfigCondition",							CrcHeaderSize) },
				{ SmartFiles.APPBEAM_CONDITION,						new FileInfo(35, FwType.APPBEAM_CONDITION,					SYSFILE_TYPE.MACHINE,	87, LogicalAddresses.FILE_APPBEAM_CONDITION,				"appBeamCondition.bin",						true, "appBeamCondition",							CrcHeaderSize) },
				{ SmartFiles.APPOUTPUT_ACTION,						new FileInfo(36, FwType.APPOUTPUT_ACTION,					SYSFILE_TYPE.MACHINE,	26, LogicalAddresses.FILE_APPOUTPUT_ACTION,					"appOutputAction.bin",						true, "appOutputAction",							CrcHeaderSize) },
				{ SmartFiles.APPXMR_ARM_ACTION,						new FileInfo(37, FwType.APPXMR_ARM_ACTION,					SYSFILE_TYPE.MACHINE,	2, LogicalAddresses.FILE_APPXMR_ARM_ACTION,					"appXmrArmAction.bin",						true, "appXmrArmAction",							CrcHeaderSize) },
				{ SmartFiles.APPIO_CONDITION,						new FileInfo(38, FwType.APPIO_CONDITION,					SYSFILE_TYPE.MACHINE,	6, LogicalAddresses.FILE_APPIO_CONDITION,					"appIoCondition.bin",						true, "appIoCondition",								CrcHeaderSize) },
				{ SmartFiles.APPBUZZER_EVENT_ACTION,				new FileInfo(39, FwType.APPBUZZER_EVENT_ACTION,				SYSFILE_TYPE.MACHINE, 12, LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION,				"appBuzzerEventAction.bin",					true, "appBuzzerEventAction",						CrcHeaderSize) },
				{ SmartFiles.APPGATE_ACTION,						new FileInfo(40, FwType.APPGATE_ACTION,						SYSFILE_TYPE.MACHINE, 92, LogicalAddresses.FILE_APPGATE_ACTION,							"appGateAction.bin",						true, "appGateAction",								CrcHeaderSize) },
				{ SmartFiles.APPGATE_SET_DEPENDENT,					new FileInfo(41, FwType.APPGATE_SET_DEPENDENT,				SYSFILE_TYPE.MACHINE, 49, LogicalAddresses.FILE_APPGATE_SET_DEPENDENT,				"appGateSetDependent.bin",					true, "appGateSetDependent",						CrcHeaderSize) },
				{ SmartFiles.APPBEAM_SET_DEPENDENT,					new FileInfo(42, FwType.APPBEAM_SET_DEPENDENT,				SYSFILE_TYPE.MACHINE,	19, LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,			"appBeamSetDependent.bin",					true, "appBeamSetDependent",						CrcHeaderSize) },
				{ SmartFiles.APPPOWER_CONDITION,					new FileInfo(43, FwType.APPPOWER_CONDITION,					SYSFILE_TYPE.MACHINE, 48, LogicalAddresses.FILE_APPPOWER_CONDITION,				"appPowerCondition.bin",					true, "appPowerCondition",							CrcHeaderSize) },
				{ SmartFiles.APPPOWER_BATT_CONDITION,				new FileInfo(44, FwType.APPPOWER_BATT_CONDITION,			SYSFILE_TYPE.MACHINE, 48, LogicalAddresses.FILE_APPPOWER_BATT_CONDITION,			"appPowerBattCondition.bin",				true, "appPowerBattCondition",						CrcHeaderSize) },
				{ SmartFiles.APPGATE_POS_CONDITION,					new FileInfo(45, FwType.APPGATE_POS_CONDITION,				SYSFILE_TYPE.MACHINE, 36, LogicalAddresses.FILE_APPGATE_POS_CONDITION,			"appGatePosCondition.bin",					true, "appGatePosCondition",						CrcHeaderSize) },
				{ SmartFiles.APPPHONE_FEEDBACK_ACTION,				new FileInfo(46, FwType.APPPHONE_FEEDBACK_ACTION,			SYSFILE_TYPE.MACHINE, 29, LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION,			"appPhoneFeedbackAction.bin",				true, "appPhoneFeedbackAction",						CrcHeaderSize) },
				// Fault Log Files
				{ SmartFiles.INFRALOG_ACTION,						new FileInfo(47, FwType.INFRALOG_ACTION,					SYSFILE_TYPE.MACHINE, 25, LogicalAddresses.FILE_INFRALOG_ACTION,					"infraLogAction.bin",						true, "infraLogProcessLogAction",					CrcHeaderSize) },

				{ SmartFiles.APPINPUT_ARM_ACTION,					new FileInfo(48, FwType.APPINPUT_ARM_ACTION,				SYSFILE_TYPE.MACHINE, 12, LogicalAddresses.FILE_APPINPUT_ARM_ACTION,				"appInputArmAction.bin",					true, "appInputArmAction",							CrcHeaderSize) },
				{ SmartFiles.APPPOWER_BATT_DEPENDENT,				new FileInfo(49, FwType.APPPOWER_BATT_DEPENDENT,			SYSFILE_TYPE.MACHINE, 19, LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT,			"appPowerBattDependent.bin",				true, "appPowerBattDependent",						CrcHeaderSize) },
			};

			// A new dictionary is built on every call, so a caller that changes the returned table
			// does not affect later calls.
			return result;
		}
		#endregion

		#region Get Entries
		/// <summary>
		/// The remote limit is taken from the APPREMOTE_TEMPLATE entry count, not from
		/// APPREMOTE_REMOTE. With the counts in the table above, that would be 100 and not 1500, as
		/// long as EntryAssignment carries those counts.
		/// </summary>
		public override int GetMaxRemotes()
		{
			return EntryAssignment[SmartFiles.APPREMOTE_TEMPLATE].entries;
		}

		/// <summary>
		/// The admin limit is the APPPHONE_ADMIN entry count, which is 10 in the table above if
		/// EntryAssignment follows it.
		/// </summary>
		public override int GetMaxAdmins()
		{
			return EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries;
		}
		#endregion                                                                                          
		#region Database
		#region GateAutoConfig
		/// <summary>
		/// Returns (true, empty string) once the row is committed, and (false, message) on any
		/// exception, so callers must check Key instead of catching. DeviceID is only used to
		/// select and tag the row. fromFTP is passed unchanged to ReadBytes.
		/// </summary>
		public override KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID, GlobalDBFunctions dBFunctions, Boolean fromFTP = false)
		{
			// The delete and insert share one transaction, so any failure while reading the
			// file or building the row rolls back and leaves the previous GateAutoConfig row in
			// place.
			dBFunctions.Connection.BeginTransaction();
			// Everything after BeginTransaction sits inside this try, so no failure can leave the
			// transaction open without a Rollback or Commit.
			try
			{
				// The reader gets the same entry table, header size and folders as this Config, so
				// it uses the file layout declared in GetDictionary's base data.
				FirmwareFiles.APPGATE_AUTO_CONFIG appGateAuto = new FirmwareFiles.APPGATE_AUTO_CONFIG(
					EntryAssignment,
					CrcHeaderSize,
					BinaryFolderPath,
					DebugFolderPath,
					FtpFolderPath);
				// Reading happens before the table is touched, so a missing or unreadable file
				// fails before any delete runs.
				appGateAuto.ReadBytes(fromFTP);

				// Only the first entry is used. If FileEntries is empty, indexing it throws. If
				// that entry is not an APPGATE_AUTO_CONFIG, the as cast gives null and the first
				// field access below throws NullReferenceException. Both cases end in the catch
				// block, which rolls back.
				FirmwareFiles.APPGATE_AUTO_CONFIG appGateConfigFile = (appGateAuto.FileEntries[0] as FirmwareFiles.APPGATE_AUTO_CONFIG);
				// Only this DeviceID's row is replaced on every call; rows for any other DeviceID
				// are kept.
				dBFunctions.Connection.CreateTable<GateAutoConfig>();
				// CreateTable on the line above makes sure the table exists before this delete
				// runs, so a first run on a fresh database does not fail here. sqlite-net turns
				// the lambda into a WHERE on FkDevice.
				dBFunctions.Connection.Table<GateAutoConfig>().Delete(g => g.FkDevice == DeviceID);
				// The row is filled field by field from the parsed file. Positions are stored as
				// raw counts, and only GateLength is converted to millimetres.
				GateAutoConfig gateAutoConfigRow = new GateAutoConfig();
				gateAutoConfigRow.FkDevice = DeviceID;
				gateAutoConfigRow.LimitsSet = appGateConfigFile.LimitsSet;
				gateAutoConfigRow.MagnetPresent = appGateConfigFile.Magnet;
				gateAutoConfigRow.PositiveOpen = appGateConfigFile.PositiveOpen;
				gateAutoConfigRow.ClosePosition = appGateConfigFile.closePos;
				gateAutoConfigRow.OpenPosition = appGateConfigFile.openPos;
				gateAutoConfigRow.MagnetPosition = appGateConfigFile.magnetPos;
				gateAutoConfigRow.CloseCrawlPosition = appGateConfigFile.closeCrawlPos;
				gateAutoConfigRow.OpenCrawlPosition = appGateConfigFile.openCrawlPos;
				//Stores the distance the gate has traveled in MM 
				if (appGateConfigFile.PositiveOpen)
				{
					// When PositiveOpen is true, the open position lies at higher counts. For
					// example, openPos 5000 and closePos 1000 give 4000 counts, which
					// ConvertCountToMM converts before rounding. Math.Round uses banker's rounding
					// by default, so 2.5 mm becomes 2 and 3.5 mm becomes 4.
					gateAutoConfigRow.GateLength = Convert.ToInt64(Math.Round(ConvertCountToMM(appGateConfigFile.openPos - appGateConfigFile.closePos)));
				}
				else
				{
					// In the other direction the subtraction is reversed, so closePos 5000 and
					// openPos 1000 again give 4000 counts. A gate whose positions do not match its
					// PositiveOpen flag would get a negative length.
					gateAutoConfigRow.GateLength = Convert.ToInt64(Math.Round(ConvertCountToMM(appGateConfigFile.closePos - appGateConfigFile.openPos)));
				}

				gateAutoConfigRow.MaxOpenSpeed = appGateConfigFile.maxOpenSpeed;
				gateAutoConfigRow.MaxCloseSpeed = appGateConfigFile.maxCloseSpeed;
				gateAutoConfigRow.InputSensitivity = appGateConfigFile.inputSensitivity;
				gateAutoConfigRow.MaxOpenTorque = appGateConfigFile.maxOpenTorque;
				gateAutoConfigRow.AveOpenTorque = appGateConfigFile.aveOpenTorque;
				gateAutoConfigRow.MaxCloseTorque = appGateConfigFile.maxCloseTorque;
				gateAutoConfigRow.AveCloseTorque = appGateConfigFile.aveCloseTorque;
				gateAutoConfigRow.MaxOpenCurrent = appGateConfigFile.maxOpenCurrent;
				gateAutoConfigRow.AveOpenCurrent = appGateConfigFile.aveOpenCurrent;
				gateAutoConfigRow.MaxCloseCurrent = appGateConfigFile.maxCloseCurrent;
				gateAutoConfigRow.AveCloseCurrent = appGateConfigFile.aveCloseCurrent;
				// These explicit casts narrow the cycle counters to int. In the default unchecked
				// context a value outside the int range is not rejected and does not raise an
				// exception here.
				gateAutoConfigRow.OpenCycles = (int)appGateConfigFile.openCycles;
				gateAutoConfigRow.CloseCycles = (int)appGateConfigFile.closeCycles;

				// The three magnetometer axes are narrowed to int in the same way as the cycle
				// counters.
				gateAutoConfigRow.XmrX = (int)appGateConfigFile.xmrX;
				gateAutoConfigRow.XmrY = (int)appGateConfigFile.xmrY;
				gateAutoConfigRow.XmrZ = (int)appGateConfigFile.xmrZ;
				gateAutoConfigRow.MaxOpenSensitivity = appGateConfigFile.maxOpenSensitivity;
				gateAutoConfigRow.MaxCloseSensitivity = appGateConfigFile.maxCloseSensitivity;
				gateAutoConfigRow.MaxCrawlOpenSensitivity = appGateConfigFile.maxCrawlOpenSensitivity;
				gateAutoConfigRow.MaxCrawlCloseSensitivity = appGateConfigFile.maxCrawlCloseSensitivity;

				//Multi Sensor Gate param
				gateAutoConfigRow.PcmSensitivity = appGateConfigFile.pcmSensitivity;
				// The pcm and pom sensitivity and speed values are copied unchanged, and no range
				// check is done on them here.
				gateAutoConfigRow.PomSensitivity = appGateConfigFile.pomSensitivity;
				gateAutoConfigRow.PcmSpeed = appGateConfigFile.pcmSpeed;
				gateAutoConfigRow.PomSpeed = appGateConfigFile.pomSpeed;

				//relay robust mode status to SD for workflow and LED indication
				gateAutoConfigRow.RobustEnabled = appGateConfigFile.RobustEnabled;

				// Exactly one row is inserted per call, so after a commit each DeviceID has a
				// single GateAutoConfig row.
				dBFunctions.Connection.Insert(gateAutoConfigRow);

				// Commit is only reached when reading, parsing, the delete and the insert have all
				// succeeded. Only then does the old row's removal become permanent.
				dBFunctions.Connection.Commit();
			}
			catch (Exception e)
			{
				// Rollback undoes the delete, so the device keeps its previous GateAutoConfig
				// data. The message is built from the whole exception object, which includes its
				// type, text and stack trace.
				dBFunctions.Connection.Rollback();
				return new KeyValuePair<bool, string>(false, string.Format("Exception in DbFromAutoConfig:\nException:{0}", e));
			}

			// On success the message is string.Empty, so callers should look at Key instead of
			// checking for a null message.
			return new KeyValuePair<bool, string>(true, string.Empty);
		}
		#endregion
		#endregion
	}
}
