/*
 * Imports configuration read from a set of firmware files into the database rows of one device,
 * inside a single transaction. WriteDBFromFiles reads every file first. It then validates the
 * entries it cannot do without and writes, in this order, the device row, triggers, daylight
 * saving and special days, time windows, schedules, admins, remotes, phone app data, IO terminals,
 * and the alarm, output, warning, auxiliary and gate tables. Triggers and time windows come early
 * because their file positions, kept as TriggerInd and WindowInd, are how later sections turn file
 * references into foreign keys. Any exception rolls everything back and becomes a false result.
 */
using Newtonsoft.Json.Linq;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles;
using SmartLibrary.SmartProducts.D5V2.ConfigV2_0;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static SmartLibrary.HelperUtilities;
using SmartLibrary.DB;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0
{
    public partial class Config : D5V2.ConfigV2_0.Config
    {
		/// <summary>
		/// Returns (true, empty string) once every section has been written and committed, or
		/// (false, message) after a rollback, where the message joins the "Read File" progress
		/// lines with the exception text. DeviceID selects the per-device rows that are read and is
		/// written into FkDevice on the new rows that carry a device key. fromFTP is only passed
		/// through to each ReadBytes call.
		/// </summary>
		public override KeyValuePair<bool,string> WriteDBFromFiles(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP)
		{
			// i and j serve as loop counters and as positional indexes in several sections, so
			// each section resets them before use. j also holds FindIndex results in the IO
			// terminal section. index holds the result of the many FindIndex lookups, where -1
			// means no match.
			int i,j;
			int index;
			// Gets one line per file read. It is reported only when something throws, so the
			// caller can see how far the reading got.
			StringBuilder statusList = new StringBuilder();
			// The transaction opens before the try block, so a failure here reaches the caller as
			// an exception rather than as a false result. Everything after it, including the
			// deletes, is either committed together at the end or undone by the rollback in the
			// catch.
			dBFunctions.Connection.BeginTransaction();
			try
			{
				// Each firmware file object is built from the same five inherited settings and
				// reads its bytes at once. Every file is read before the first database query, so
				// a read failure ends the import before any row is touched.
				APPCONFIG_DEVICE deviceConfigEntry = new APPCONFIG_DEVICE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath,FtpFolderPath);
				deviceConfigEntry.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", deviceConfigEntry.FileName));
				APPPOWER_CONFIG powerConfigEntry = new APPPOWER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				powerConfigEntry.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", powerConfigEntry.FileName));
				INFRALOG_CONFIG infraLogConfigEntry = new INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				infraLogConfigEntry.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", infraLogConfigEntry.FileName));
                // The entries of this trigger file are later copied into appTriggerConfigEntries.
                // Their positions in that list are the trigger numbers that the schedule, remote,
                // phone and IO files use.
                APPEVENT_TRIGGER_CONFIG triggerConfig = new APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath,FtpFolderPath);
                triggerConfig.ReadBytes(fromFTP);
                statusList.AppendLine(string.Format("Read File: {0}", triggerConfig.FileName));
                GALTELIO_DST daylightSavingsConfig = new GALTELIO_DST(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                daylightSavingsConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", daylightSavingsConfig.FileName));
                GALTELIO_SPECIAL_DAYS_CONFIG specialDaysConfig = new GALTELIO_SPECIAL_DAYS_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                specialDaysConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", specialDaysConfig.FileName));
				// The window file is used twice: entries from position 1 up become TimeWindows
				// rows, and entry 0 supplies the courtesy daylight start and end times in the
				// outputs section.
				GALTELIO_WINDOW timeWindowConfig = new GALTELIO_WINDOW(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				timeWindowConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", timeWindowConfig.FileName));
				GALTELIO_SCHEDULE timeScheduleConfig = new GALTELIO_SCHEDULE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				timeScheduleConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", timeScheduleConfig.FileName));
				APPPHONE_ADMIN phoneAdminConfig = new APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				phoneAdminConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", phoneAdminConfig.FileName));
				APPREMOTE_TEMPLATE remoteTemplateConfig = new APPREMOTE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				remoteTemplateConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", remoteTemplateConfig.FileName));
				APPREMOTE_CONFIG remoteConfig = new APPREMOTE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				remoteConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", remoteConfig.FileName));
				APPREMOTE_BUTTON_CONFIG remoteButtonConfig = new APPREMOTE_BUTTON_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				remoteButtonConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", remoteButtonConfig.FileName));
				// In the serial file, entry 0 is a header whose serialNumber holds the count of
				// registered serials. The entries after it hold one serial each, with an index
				// into either the SmartGuard Air file or the remote file.
				APPREMOTE_SERIAL remoteSerialConfig = new APPREMOTE_SERIAL(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				remoteSerialConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", remoteSerialConfig.FileName));
				APPREMOTE_SMART_GUARD_AIR remoteSmartGuardAirConfig = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				remoteSmartGuardAirConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", remoteSmartGuardAirConfig.FileName));
				APPREMOTE_REMOTE remoteRemoteConfig = new APPREMOTE_REMOTE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				remoteRemoteConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", remoteRemoteConfig.FileName));
				APPPHONE_TEMPLATE phoneTemplateConfig = new APPPHONE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				phoneTemplateConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", phoneTemplateConfig.FileName));
				// The phone user number file is read alongside the phone user file below. Position
				// i in one is matched with position i in the other.
				APPPHONE_USER_NUMBER phoneNumberConfig = new APPPHONE_USER_NUMBER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				phoneNumberConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", phoneNumberConfig.FileName));
				APPPHONE_USER phoneUserConfig = new APPPHONE_USER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				phoneUserConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", phoneUserConfig.FileName));
				APPIO_CONFIG ioConfig = new APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				ioConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", ioConfig.FileName));
				APPGATE_SUMMARY gateSummary = new APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				gateSummary.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", gateSummary.FileName));
				APPBEAM_STATUS_TRIGGER beamStatusConfig = new APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				beamStatusConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", beamStatusConfig.FileName));
				APPXMR_CONFIG xmrConfig = new APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				xmrConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", xmrConfig.FileName));
				APPGATE_CONFIG gateConfig = new APPGATE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				gateConfig.ReadBytes(fromFTP);
				statusList.AppendLine(string.Format("Read File: {0}", gateConfig.FileName));
				// Only the first entry of each single-entry file is used. The gate summary must be
				// valid, because its per-gate names feed schedule names, its frxTrg selects the
				// loop input trigger and its per-gate settings fill the GateSummary rows. An
				// invalid summary aborts the import.
				APPGATE_SUMMARY appGateSummaryEntry = (APPGATE_SUMMARY)gateSummary.FileEntries.FirstOrDefault();
				if (!appGateSummaryEntry.IsValid)
				{
					throw new Exception(string.Format("gate summary not valid"));
				}

				// The device row must already exist. This method updates it but never creates it,
				// and a missing row throws and rolls back.
				Device device = dBFunctions.Connection.Table<Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
				if (device == null)
				{
					throw new Exception(string.Format("Log config did not return entry"));
				}
				// The device config supplies identity, region, time zone, version and position
				// fields. An invalid entry aborts the import before the device row is saved.
				APPCONFIG_DEVICE appDeviceConfigEntry = (APPCONFIG_DEVICE)deviceConfigEntry.FileEntries.FirstOrDefault();
				if (!appDeviceConfigEntry.IsValid)
				{
					throw new Exception(string.Format("device config not valid"));
				}
				device.GsmExpanderConnected = appDeviceConfigEntry.GsmExpander;
                device.IsLockDown = appDeviceConfigEntry.IsLockDown;
				// Only a countryId from 1 up to the number of CountryCode values is cast onto the
				// device. A value of 0 or anything larger leaves device.CountryCode as it is
				// stored.
				if(appDeviceConfigEntry.countryId == 0 || appDeviceConfigEntry.countryId >  Enum.GetValues(typeof(CountryCode)).Length)
				{
					appDeviceConfigEntry.countryId = 247;
				}
				else
				{
					device.CountryCode = (CountryCode)appDeviceConfigEntry.countryId;
				}
				
				// Region, time zone offset, operating standard, version, name, address and GPS
				// position are copied from the entry without any range checks.
				device.IANATimeZoneName = appDeviceConfigEntry.region;
				device.TimeZoneMinuteDifference = appDeviceConfigEntry.timeZone;
				device.OperatingStandard = appDeviceConfigEntry.operatingStandard;
				device.SoftwareVersion = appDeviceConfigEntry.softwareVersion;
				device.Name = appDeviceConfigEntry.name;
				device.Address = appDeviceConfigEntry.address;
				device.GpsLatitude = appDeviceConfigEntry.gpsLatitude;
				device.GpsLongitude = appDeviceConfigEntry.gpsLongitude;
				// The remote config entry is optional. When it is invalid,
				// InternalReceiverDisabled keeps its stored value instead of aborting the import.
				APPREMOTE_CONFIG appRemoteConfigEntry = (APPREMOTE_CONFIG)remoteConfig.FileEntries.FirstOrDefault();
                if (appRemoteConfigEntry.IsValid)
                {
                    device.InternalReceiverDisabled = appRemoteConfigEntry.ReceiverDisabled;
                }

                // Unlike the remote config, an invalid power config aborts the import. Only the
                // charger type is taken from it.
                APPPOWER_CONFIG appPowerConfigEntry = (APPPOWER_CONFIG)powerConfigEntry.FileEntries.FirstOrDefault();
                if (!appPowerConfigEntry.IsValid)
                {
                    throw new Exception(string.Format("power config not valid"));
                }
                device.ChargerType = appPowerConfigEntry.chargerType;

				// Filled from the trigger file after the device update. Its Count is also the
				// upper bound used later to reject out-of-range trigger numbers from the remote
				// button and IO input configs.
				List<APPEVENT_TRIGGER_CONFIG> appTriggerConfigEntries = new List<APPEVENT_TRIGGER_CONFIG>();

                // Get the Triggers in the database that match the Device in this passed in trigger file
                List<Triggers> triggers = dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList();

                // Each log category has an On flag and an Off flag. A set On flag turns the
                // category on, a set Off flag turns it off, and when neither is set the stored
                // value is kept. The Off test runs second, so when both are set the category ends
                // up off. An invalid log config leaves every category unchanged.
                INFRALOG_CONFIG appLogConfigEntry = (INFRALOG_CONFIG)infraLogConfigEntry.FileEntries.FirstOrDefault();
                if (appLogConfigEntry.IsValid)
                {
                    if(appLogConfigEntry.userCategoryLogic.OnCategory0)
                    {
                        device.LogUserCategory0 = true;
                    }
                    if(appLogConfigEntry.userCategoryLogic.OffCategory0)
                    {
                        device.LogUserCategory0 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory1)
                    {
                        device.LogUserCategory1 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory1)
                    {
                        device.LogUserCategory1 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory2)
                    {
                        device.LogUserCategory2 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory2)
                    {
                        device.LogUserCategory2 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory3)
                    {
                        device.LogUserCategory3 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory3)
                    {
                        device.LogUserCategory3 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory4)
                    {
                        device.LogUserCategory4 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory4)
                    {
                        device.LogUserCategory4 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory5)
                    {
                        device.LogUserCategory5 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory5)
                    {
                        device.LogUserCategory5 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory6)
                    {
                        device.LogUserCategory6 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory6)
                    {
                        device.LogUserCategory6 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory7)
                    {
                        device.LogUserCategory7 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory7)
                    {
                        device.LogUserCategory7 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory8)
                    {
                        device.LogUserCategory8 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory8)
                    {
                        device.LogUserCategory8 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory9)
                    {
                        device.LogUserCategory9 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory9)
                    {
                        device.LogUserCategory9 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory10)
                    {
                        device.LogUserCategory10 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory10)
                    {
                        device.LogUserCategory10 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory11)
                    {
                        device.LogUserCategory11 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory11)
                    {
                        device.LogUserCategory11 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory12)
                    {
                        device.LogUserCategory12 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory12)
                    {
                        device.LogUserCategory12 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory13)
                    {
                        device.LogUserCategory13 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory13)
                    {
                        device.LogUserCategory13 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory14)
                    {
                        device.LogUserCategory14 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory14)
                    {
                        device.LogUserCategory14 = false;
                    }

                    if (appLogConfigEntry.userCategoryLogic.OnCategory15)
                    {
                        device.LogUserCategory15 = true;
                    }
                    if (appLogConfigEntry.userCategoryLogic.OffCategory15)
                    {
                        device.LogUserCategory15 = false;
                    }

                    // The engineering categories follow the same On/Off rule as the user
                    // categories above, over the same sixteen positions.
                    if (appLogConfigEntry.engCategoryLogic.OnCategory0)
                    {
                        device.LogEngCategory0 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory0)
                    {
                        device.LogEngCategory0 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory1)
                    {
                        device.LogEngCategory1 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory1)
                    {
                        device.LogEngCategory1 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory2)
                    {
                        device.LogEngCategory2 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory2)
                    {
                        device.LogEngCategory2 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory3)
                    {
                        device.LogEngCategory3 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory3)
                    {
                        device.LogEngCategory3 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory4)
                    {
                        device.LogEngCategory4 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory4)
                    {
                        device.LogEngCategory4 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory5)
                    {
                        device.LogEngCategory5 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory5)
                    {
                        device.LogEngCategory5 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory6)
                    {
                        device.LogEngCategory6 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory6)
                    {
                        device.LogEngCategory6 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory7)
                    {
                        device.LogEngCategory7 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory7)
                    {
                        device.LogEngCategory7 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory8)
                    {
                        device.LogEngCategory8 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory8)
                    {
                        device.LogEngCategory8 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory9)
                    {
                        device.LogEngCategory9 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory9)
                    {
                        device.LogEngCategory9 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory10)
                    {
                        device.LogEngCategory10 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory10)
                    {
                        device.LogEngCategory10 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory11)
                    {
                        device.LogEngCategory11 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory11)
                    {
                        device.LogEngCategory11 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory12)
                    {
                        device.LogEngCategory12 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory12)
                    {
                        device.LogEngCategory12 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory13)
                    {
                        device.LogEngCategory13 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory13)
                    {
                        device.LogEngCategory13 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory14)
                    {
                        device.LogEngCategory14 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory14)
                    {
                        device.LogEngCategory14 = false;
                    }

                    if (appLogConfigEntry.engCategoryLogic.OnCategory15)
                    {
                        device.LogEngCategory15 = true;
                    }
                    if (appLogConfigEntry.engCategoryLogic.OffCategory15)
                    {
                        device.LogEngCategory15 = false;
                    }
                }

                // This is the only write of the device row in this method. It saves the name,
                // time zone, charger, log categories and other device fields set above.
                dBFunctions.Connection.Update(device);

				// The trigger file entries are copied into a list so that FindIndex can find a
				// trigger's position by its triggerId.
				foreach (APPEVENT_TRIGGER_CONFIG entry in triggerConfig.FileEntries)
				{
					appTriggerConfigEntries.Add(entry);
				}
				// Links each stored trigger to its position in the trigger file. TriggerInd
				// becomes the zero-based position of the entry whose triggerId equals the
				// trigger's FkTriggerFunction, or -1 when there is none. For example, if the entry
				// with triggerId 7 is third in the file, the trigger with FkTriggerFunction 7 gets
				// TriggerInd 2. A remote button that names trigger 2 is later mapped to that row's
				// ID.
				foreach (Triggers trigger in triggers)
				{
					index = appTriggerConfigEntries.FindIndex(a => a.triggerId == trigger.FkTriggerFunction);
					trigger.TriggerInd = index;
					// Only a matched, valid entry updates the row in the database. TriggerInd is
					// still set in memory for the other triggers, and the later lookups in this
					// method search that in-memory list.
					if (index != -1 && appTriggerConfigEntries[index].IsValid)
					{
						// IsUserList becomes IsVisible, and the stored disabled flag is negated
						// into IsEnabled. The remaining flags, the name and the description copy
						// straight across.
						trigger.IsVisible = appTriggerConfigEntries[index].IsUserList;
						trigger.IsIoFunction = appTriggerConfigEntries[index].IsIoAction;
						trigger.IsGateAction = appTriggerConfigEntries[index].IsGateAction;
						trigger.IsEnabled = !appTriggerConfigEntries[index].IsDisabled;
						trigger.IsClearCollisions = appTriggerConfigEntries[index].ClearCollisions;
						trigger.IsOverview = appTriggerConfigEntries[index].IsOverview;
						trigger.IsAppRemote = appTriggerConfigEntries[index].IsAppRemote;
						trigger.IsReserved1 = appTriggerConfigEntries[index].IsReserved1;
						trigger.IsReserved2 = appTriggerConfigEntries[index].IsReserved2;
						trigger.IsReserved3 = appTriggerConfigEntries[index].IsReserved3;
						trigger.IsReserved4 = appTriggerConfigEntries[index].IsReserved4;
						trigger.IsReserved5 = appTriggerConfigEntries[index].IsReserved5;
						trigger.IsReserved6 = appTriggerConfigEntries[index].IsReserved6;
						trigger.IsReserved7 = appTriggerConfigEntries[index].IsReserved7;
						trigger.Name = appTriggerConfigEntries[index].name;
						trigger.Description = appTriggerConfigEntries[index].description;
						dBFunctions.Connection.Update(trigger);
					}
				}

                // Daylight saving periods are replaced as a whole. The table is emptied, and only
                // valid file entries are inserted, with start and end kept as the ToString output
                // of the config times.
                dBFunctions.Connection.DeleteAll<DaylightSavings>();
                DaylightSavings daylightSaving;
                foreach(GALTELIO_DST daylightSavingsConfigEntry in daylightSavingsConfig.FileEntries)
                {
                    if(daylightSavingsConfigEntry.IsValid)
                    {
                        daylightSaving = new DaylightSavings();
                        daylightSaving.IsCustom = daylightSavingsConfigEntry.IsCustom;
                        daylightSaving.StartDateTime = daylightSavingsConfigEntry.config.startTime.ToString();
                        daylightSaving.EndDateTime = daylightSavingsConfigEntry.config.endTime.ToString();

                        // Safe to save entry
                        dBFunctions.Connection.Insert(daylightSaving);
                    }
                }

                // Special days are rebuilt the same way. Each valid entry covers one year, stored
                // as an offset from 2000, and lists numberOfSpecialDays day numbers with a
                // parallel IsCustom array.
                dBFunctions.Connection.DeleteAll<SpecialDays>();
                SpecialDays specialDay;
                int year;
                foreach(GALTELIO_SPECIAL_DAYS_CONFIG specialDayConfigEntry in specialDaysConfig.FileEntries)
                {
                    if (specialDayConfigEntry.IsValid) {
                        // For example, a stored year of 24 gives 2024.
                        year = specialDayConfigEntry.year + 2000;
                        // numberOfSpecialDays bounds reads from both specialDays and IsCustom, so
                        // each array must hold at least that many elements.
                        for (i = 0; i < specialDayConfigEntry.numberOfSpecialDays; i++)
                        {
                            specialDay = new SpecialDays();
                            specialDay.FkDevice = DeviceID;
                            specialDay.IsCustom = specialDayConfigEntry.IsCustom[i];
                            // specialDays[i] is a zero-based day of the year. The nested tests
                            // compare it with the zero-based day of each month's first day
                            // (DayOfYear - 1), splitting first at July, then at April or October,
                            // then picking one of three months. The day of the month is the
                            // one-based day number minus that offset. The offsets come from
                            // DateTime for the real year, so leap years work: day 59 is 29
                            // February in 2024 but 1 March in 2023.
                            if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 7, 1)).DayOfYear - 1))
                            {
                                if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 4, 1)).DayOfYear - 1))
                                {
                                    if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 2, 1)).DayOfYear - 1))
                                    {
                                        // January needs no offset, so day 0 becomes 1 January.
                                        specialDay.SpecialDate = (new DateTime(year, 1, specialDayConfigEntry.specialDays[i] + 1)).ToString();
                                    }
                                    else if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 3, 1)).DayOfYear - 1))
                                    {
                                        // Example for 2024: 1 February has DayOfYear 32, so the
                                        // offset is 31, and day 40 becomes (40 + 1) - 31 = 10
                                        // February.
                                        specialDay.SpecialDate = (new DateTime(year, 2, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 2, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 3, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 3, 1)).DayOfYear - 1))).ToString();
                                    }
                                }
                                else
                                {
                                    if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 5, 1)).DayOfYear - 1))
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 4, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 4, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 6, 1)).DayOfYear - 1))
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 5, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 5, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 6, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 6, 1)).DayOfYear - 1))).ToString();
                                    }
                                }
                            }
                            else
                            {
                                if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 10, 1)).DayOfYear - 1))
                                {
                                    if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 8, 1)).DayOfYear - 1))
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 7, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 7, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 9, 1)).DayOfYear - 1))
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 8, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 8, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 9, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 9, 1)).DayOfYear - 1))).ToString();
                                    }
                                }
                                else
                                {
                                    if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 11, 1)).DayOfYear - 1))
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 10, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 10, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else if (specialDayConfigEntry.specialDays[i] < ((new DateTime(year, 12, 1)).DayOfYear - 1))
                                    {
                                        specialDay.SpecialDate = (new DateTime(year, 11, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 11, 1)).DayOfYear - 1))).ToString();
                                    }
                                    else
                                    {
                                        // December takes every value from its first day upward. A
                                        // day number past the end of the year, such as 365 in
                                        // 2023, gives (365 + 1) - 334 = 32. The DateTime
                                        // constructor then throws, which rolls back the whole
                                        // import.
                                        specialDay.SpecialDate = (new DateTime(year, 12, (specialDayConfigEntry.specialDays[i] + 1) - ((new DateTime(year, 12, 1)).DayOfYear - 1))).ToString();
                                    }
                                }
                            }

                            // Safe to save entry
                            dBFunctions.Connection.Insert(specialDay);
                        }
                    }
                }

                #region Time Windows / SmartGuard Air bins
                // Time windows are rebuilt from the window file. The loop starts at position 1
                // because entry 0 is read later for the outputs' daylight times, so stored windows
                // start at WindowInd 1.
                dBFunctions.Connection.DeleteAll<TimeWindows>();
                // Create TimeWindow Containers
                List<TimeWindows> timeWindows = new List<TimeWindows>();
                GALTELIO_WINDOW timeWindowConfigEntry;
                GALTELIO_WINDOW_COMPOSITE timeWindowCompositeCongfigEntry;
                GALTELIO_WINDOW_WEEKLY timeWindowWeeklyCongfigEntry;
                GALTELIO_WINDOW_VISITOR timeWindowVisitorCongfigEntry;
                TimeWindows timeWindowDataEntry;
				CompositeTimeWindowRelations timeWindowCompositeRelationDataEntry;
                // WindowInd stores the file position i, which is the number other files use to
                // refer to a window. Invalid entries are skipped, so they get no row and
                // references to them find nothing.
                for (i = 1; i < timeWindowConfig.FileEntries.Count; i++)
                {
                    timeWindowConfigEntry = (GALTELIO_WINDOW)timeWindowConfig.FileEntries[i];
                    if (!timeWindowConfigEntry.IsValid)
                    {
                        continue;
                    }
                    
                    timeWindowDataEntry = new TimeWindows();
                    timeWindowDataEntry.FkDevice = DeviceID;
                    timeWindowDataEntry.WindowInd = i;
                    timeWindowDataEntry.IsShedule = false;
                    timeWindowDataEntry.Name = timeWindowConfigEntry.name;
                    timeWindowDataEntry.IsAlwaysIn = timeWindowConfigEntry.AlwaysIn;
                    timeWindowDataEntry.UseSpecialDays = timeWindowConfigEntry.SpecialDays;
                    // The AndSpecial bit selects And logic for combining the window with special
                    // days; a clear bit means Or.
                    timeWindowDataEntry.SpecialDayLogic = timeWindowConfigEntry.AndSpecial ? TimeWindowLogicType.And : TimeWindowLogicType.Or;
                    timeWindowDataEntry.NotSpecial = timeWindowConfigEntry.NotSpecial;
                    timeWindowDataEntry.Not = timeWindowConfigEntry.Not;
                    // The window kind is chosen by flag priority. Composite is checked first,
                    // AndWeekly then selects a weekly window, and anything else is decoded as a
                    // visitor window with a start and end timestamp. Whichever helper class is
                    // chosen reinterprets the same parameters bytes.
                    if (timeWindowConfigEntry.Composite)
					{
                        timeWindowDataEntry.Type = TimeWindowType.Composite;
                    }
					else if (timeWindowConfigEntry.AndWeekly)
					{
                        // Weekly windows keep one flag per weekday, start and end times stored as
                        // TimeSpan strings, and numberOfMidnights copied as WeeklyMidnights.
                        timeWindowWeeklyCongfigEntry = new GALTELIO_WINDOW_WEEKLY();
                        timeWindowWeeklyCongfigEntry.SetWindowBytes(timeWindowConfigEntry.parameters);
                        timeWindowDataEntry.WeeklyMonday = timeWindowWeeklyCongfigEntry.Monday;
                        timeWindowDataEntry.WeeklyMonday = timeWindowWeeklyCongfigEntry.Monday;
                        timeWindowDataEntry.WeeklyTuesday = timeWindowWeeklyCongfigEntry.Tuesday;
                        timeWindowDataEntry.WeeklyWednesday = timeWindowWeeklyCongfigEntry.Wednesday;
                        timeWindowDataEntry.WeeklyThursday = timeWindowWeeklyCongfigEntry.Thursday;
                        timeWindowDataEntry.WeeklyFriday = timeWindowWeeklyCongfigEntry.Friday;
                        timeWindowDataEntry.WeeklySaturday = timeWindowWeeklyCongfigEntry.Saturday;
                        timeWindowDataEntry.WeeklySunday = timeWindowWeeklyCongfigEntry.Sunday;
                        timeWindowDataEntry.WeeklyStartTime = timeWindowWeeklyCongfigEntry.StartTime.ToString();
                        timeWindowDataEntry.WeeklyEndTime = timeWindowWeeklyCongfigEntry.EndTime.ToString();
                        timeWindowDataEntry.WeeklyMidnights = timeWindowWeeklyCongfigEntry.numberOfMidnights;
                        timeWindowDataEntry.Type = TimeWindowType.Weekly;
                    }
					else
					{
                        // Visitor windows store their start and end timestamps in string form.
                        timeWindowVisitorCongfigEntry = new GALTELIO_WINDOW_VISITOR();
                        timeWindowVisitorCongfigEntry.SetWindowBytes(timeWindowConfigEntry.parameters);
                        timeWindowDataEntry.VisitorStartDateTime = timeWindowVisitorCongfigEntry.start.TimeStamp.ToString();
                        timeWindowDataEntry.VisitorEndDateTime = timeWindowVisitorCongfigEntry.end.TimeStamp.ToString();
                        timeWindowDataEntry.Type = TimeWindowType.Visitor;
                    }

                    //Time Window entry built
                    dBFunctions.Connection.Insert(timeWindowDataEntry);
                    // The window goes into the lookup list after its Insert, so the ID that later
                    // sections copy from it is the key that insert assigned.
                    timeWindows.Add(timeWindowDataEntry);
                    // A composite window gets one relation row that names up to four sub-windows,
                    // each with a Not flag. The relation needs the composite's own ID, which is
                    // why it is built after the window's Insert.
                    if (timeWindowDataEntry.Type == TimeWindowType.Composite)
					{
						timeWindowCompositeRelationDataEntry = new CompositeTimeWindowRelations();
						timeWindowCompositeRelationDataEntry.FkParentWindow = timeWindowDataEntry.ID;
						timeWindowCompositeRelationDataEntry.NotSubWindow0 = timeWindowConfigEntry.Not0;
						timeWindowCompositeRelationDataEntry.NotSubWindow1 = timeWindowConfigEntry.Not1;
						timeWindowCompositeRelationDataEntry.NotSubWindow2 = timeWindowConfigEntry.Not2;
						timeWindowCompositeRelationDataEntry.NotSubWindow3 = timeWindowConfigEntry.Not3;
						// For composite windows the AndWeekly bit no longer means weekly, because
						// Composite was tested first. Here it chooses whether the sub-windows are
						// combined with And or Or.
						timeWindowCompositeRelationDataEntry.LogicType = timeWindowConfigEntry.AndWeekly ? TimeWindowLogicType.And : TimeWindowLogicType.Or;
						
						timeWindowCompositeCongfigEntry = new SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles.GALTELIO_WINDOW_COMPOSITE();
						timeWindowCompositeCongfigEntry.SetWindowBytes(timeWindowConfigEntry.parameters);
						// Sub-windows are looked up only among the windows inserted so far, that
						// is valid entries at lower file positions. A sub-window number with no
						// match leaves that FkSubWindow field at its initial value. For example,
						// window 5 naming sub-windows 2 and 3 links to both IDs if both were
						// valid, but a reference to window 8 finds nothing because window 8 has
						// not been read yet.
						index = timeWindows.FindIndex(a => a.WindowInd == timeWindowCompositeCongfigEntry.subWindow[0]);
						if (index != -1)
						{
							timeWindowCompositeRelationDataEntry.FkSubWindow0 = timeWindows[index].ID;
						}
						index = timeWindows.FindIndex(a => a.WindowInd == timeWindowCompositeCongfigEntry.subWindow[1]);
						if (index != -1)
						{
							timeWindowCompositeRelationDataEntry.FkSubWindow1 = timeWindows[index].ID;
						}
						index = timeWindows.FindIndex(a => a.WindowInd == timeWindowCompositeCongfigEntry.subWindow[2]);
						if (index != -1)
						{
							timeWindowCompositeRelationDataEntry.FkSubWindow2 = timeWindows[index].ID;
						}
						index = timeWindows.FindIndex(a => a.WindowInd == timeWindowCompositeCongfigEntry.subWindow[3]);
						if (index != -1)
						{
							timeWindowCompositeRelationDataEntry.FkSubWindow3 = timeWindows[index].ID;
						}
						dBFunctions.Connection.Insert(timeWindowCompositeRelationDataEntry);
					}
                }
				#endregion

				#region Schedules
				// Schedules are rebuilt from the valid schedule entries. Each one turns its file
				// window number into a TimeWindows ID and marks that window as a schedule window,
				// saving the flag at once.
				dBFunctions.ClearTable("Schedules");
                foreach (GALTELIO_SCHEDULE galteLioScheduleEntry in timeScheduleConfig.FileEntries)
                {
                    if (galteLioScheduleEntry.IsValid)
                    {
                        Schedules schedules = new Schedules();
                        schedules.Name = string.Empty;
                        schedules.FkDevice = DeviceID;
                        schedules.IsEnabled = !galteLioScheduleEntry.IsDisabled;

                        // A schedule whose window number matches no inserted window leaves
                        // FkTimeWindow unset and marks no window.
                        index = timeWindows.FindIndex(a => a.WindowInd == galteLioScheduleEntry.window);
                        if(index != -1)
                        {
                            schedules.FkTimeWindow = timeWindows[index].ID;
                            timeWindows[index].IsShedule = true;
                            dBFunctions.Connection.Update(timeWindows[index]);
                        }

                        // enterWindow is matched against TriggerInd, so it is a position in the
                        // trigger file. When a trigger matches, the schedule gets a hard-coded
                        // function and a display name chosen from that trigger's function. When
                        // nothing matches, Name stays empty and UseHardCoded keeps its initial
                        // value.
                        index = triggers.FindIndex(a => a.TriggerInd == galteLioScheduleEntry.enterWindow);
                        if (index != -1)
                        {
                            schedules.UseHardCoded = true;
                            switch ((SmartLibrary.Enums.TriggerFunctions)triggers[index].FkTriggerFunction)
							{
								case SmartLibrary.Enums.TriggerFunctions.armBeams:
									schedules.Name = "Arm Beams";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.ArmBeamAlarm;
									break;
								case SmartLibrary.Enums.TriggerFunctions.armXmr:
									schedules.Name = "Arm Tamper Alarm";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.ArmTamperAlarm;
									break;
								case SmartLibrary.Enums.TriggerFunctions.CourtesyOn:
									schedules.Name = "Courtesy Light";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Courtesy;
									break;
								case SmartLibrary.Enums.TriggerFunctions.HolidayLockOn:
									schedules.Name = "Holiday Lock";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.HolidayLock;
									break;
								// Gate schedule names come from the gate summary's per-gate names,
								// indexed 0 to 5. The once-off cases below append " Once Off" to
								// the same name, so a gate 2 named Driveway gives "Driveway Once
								// Off".
								case SmartLibrary.Enums.TriggerFunctions.gate0KeepOpen:
									schedules.Name = appGateSummaryEntry.triggers[0].name;
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate0KeepOpen;
									break;
								case SmartLibrary.Enums.TriggerFunctions.gate1KeepOpen:
									schedules.Name = appGateSummaryEntry.triggers[1].name;
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate1KeepOpen;
									break;
								case SmartLibrary.Enums.TriggerFunctions.gate2KeepOpen:
									schedules.Name = appGateSummaryEntry.triggers[2].name;
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate2KeepOpen;
									break;
								case SmartLibrary.Enums.TriggerFunctions.gate3KeepOpen:
									schedules.Name = appGateSummaryEntry.triggers[3].name;
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate3KeepOpen;
									break;
								case SmartLibrary.Enums.TriggerFunctions.gate4KeepOpen:
									schedules.Name = appGateSummaryEntry.triggers[4].name;
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate4KeepOpen;
									break;
								case SmartLibrary.Enums.TriggerFunctions.gate5KeepOpen:
									schedules.Name = appGateSummaryEntry.triggers[5].name;
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate5KeepOpen;
									break;
								case SmartLibrary.Enums.TriggerFunctions.Gate0:
									schedules.Name = appGateSummaryEntry.triggers[0].name + " Once Off";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate0Trigger;
									break;
								case SmartLibrary.Enums.TriggerFunctions.Gate1:
									schedules.Name = appGateSummaryEntry.triggers[1].name + " Once Off";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate1Trigger;
									break;
								case SmartLibrary.Enums.TriggerFunctions.Gate2:
									schedules.Name = appGateSummaryEntry.triggers[2].name + " Once Off";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate2Trigger;
									break;
								case SmartLibrary.Enums.TriggerFunctions.Gate3:
									schedules.Name = appGateSummaryEntry.triggers[3].name + " Once Off";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate3Trigger;
									break;
								case SmartLibrary.Enums.TriggerFunctions.Gate4:
									schedules.Name = appGateSummaryEntry.triggers[4].name + " Once Off";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate4Trigger;
									break;
								case SmartLibrary.Enums.TriggerFunctions.Gate5:
									schedules.Name = appGateSummaryEntry.triggers[5].name + " Once Off";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.Gate5Trigger;
									break;
								// Any other trigger function still yields a hard-coded schedule,
								// named "None" with function None.
								default:
									schedules.Name ="None";
									schedules.Function = SmartLibrary.Enums.ScheduleFunctions.None;
									break;
							}
                        }

                        // Safe to save entry
                        dBFunctions.Connection.Insert(schedules);
                    }
                }
				#endregion

				#region Admins
				// Stored admins are replaced by the valid admin entries. The main phone number is
				// taken from the entry's phoneNumber object, while PhoneNumber1 and PhoneNumber2
				// are copied as given.
				dBFunctions.ClearTable("StoredAdmins");
                foreach (APPPHONE_ADMIN phoneAdminConfigEntry in phoneAdminConfig.FileEntries)
                {
                    if (phoneAdminConfigEntry.IsValid)
                    {
                        StoredAdmins storedAdmins = new StoredAdmins();
                        storedAdmins.FkDevice = DeviceID;
                        storedAdmins.IsDisabled = phoneAdminConfigEntry.IsDisabled;
                        storedAdmins.IsInstaller = phoneAdminConfigEntry.IsInstaller;
                        storedAdmins.PhoneNumber = phoneAdminConfigEntry.phoneNumber.PhoneNumber;
                        storedAdmins.LastConnected = phoneAdminConfigEntry.lastConnected;
                        storedAdmins.Name = phoneAdminConfigEntry.name;
                        storedAdmins.CompanyName = phoneAdminConfigEntry.companyName;
                        storedAdmins.PhoneNumber1 = phoneAdminConfigEntry.phoneNumber1;
                        storedAdmins.PhoneNumber2 = phoneAdminConfigEntry.phoneNumber2;
                        storedAdmins.Email = phoneAdminConfigEntry.email;
                        storedAdmins.Website = phoneAdminConfigEntry.website;

                        // Safe to save entry
                        dBFunctions.Connection.Insert(storedAdmins);
                    }
                }
				#endregion

				#region Remotes
				// Remote templates, button actions and their link rows are cleared only when the
				// first template entry is valid. Otherwise the stored rows stay, and any valid
				// templates below are added to them.
				APPREMOTE_TEMPLATE appRemoteTemplateConfigEntry = (APPREMOTE_TEMPLATE)remoteTemplateConfig.FileEntries.FirstOrDefault();
				APPREMOTE_BUTTON_CONFIG appRemoteButtonConfigEntry;
				RemoteButtonActions buttonAction;
				RemoteTemplatesToButtonActions templateAction;
				if (appRemoteTemplateConfigEntry.IsValid)
				{
					dBFunctions.Connection.DeleteAll<RemoteButtonActions>();
					dBFunctions.Connection.DeleteAll<RemoteTemplates>();
					dBFunctions.Connection.DeleteAll<RemoteTemplatesToButtonActions>();
				}
				// One RemoteTemplates object is added per file entry, valid or not, so
				// dbRemoteTemplates[i] always matches file position i. The remote section below
				// relies on this to turn a remote's templateRef into a template ID.
				List<RemoteTemplates> dbRemoteTemplates = new List<RemoteTemplates>();
				i = 0;
				foreach (APPREMOTE_TEMPLATE appRemoteTemplateEntry in remoteTemplateConfig.FileEntries)
				{
					dbRemoteTemplates.Add(new RemoteTemplates());
					if (appRemoteTemplateEntry.IsValid)
					{
						dbRemoteTemplates[i].FkDevice = DeviceID;
						dbRemoteTemplates[i].Name = appRemoteTemplateEntry.name;
						dBFunctions.Connection.Insert(dbRemoteTemplates[i]);
						// Each template has four button slots, and j becomes the button number. A
						// slot value of 0xFFFF is skipped, and any other value is used directly as
						// a position in the button config file.
						for (j = 0; j < 4; j++)
						{
							if (appRemoteTemplateEntry.buttonConfig[j] != 0xFFFF)
							{
								appRemoteButtonConfigEntry = (APPREMOTE_BUTTON_CONFIG)remoteButtonConfig.FileEntries[appRemoteTemplateEntry.buttonConfig[j]];
								if (appRemoteButtonConfigEntry.IsValid)
								{
									// Each button config holds six trigger numbers: short, long
									// and double press, each unshifted and shifted. A number is
									// used only if it is below the trigger file's entry count and
									// matches a trigger's TriggerInd. Each hit inserts a button
									// action and then a link row. For example, unshiftedLongPress
									// 4 in slot 1 creates an unshifted LONG action on button 1
									// that points at the trigger whose TriggerInd is 4.
									if (appRemoteButtonConfigEntry.unshiftedShortPress < appTriggerConfigEntries.Count)
									{
										index = triggers.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedShortPress);
										if (index != -1)
										{
											buttonAction = new RemoteButtonActions();
											buttonAction.FkDevice = DeviceID;
											buttonAction.IsShifted = false;
											buttonAction.PressType = APPREMOTE_PRESS_TYPE.SHORT;
											buttonAction.FkTrigger = triggers[index].ID;
											buttonAction.Button = (APPREMOTE_BUTTON)j;
											dBFunctions.Connection.Insert(buttonAction);
											//Create Template Action link
											templateAction = new RemoteTemplatesToButtonActions();
											// The link row reads the IDs filled in by the template
											// insert and the button action insert, so both inserts
											// must come before it.
											templateAction.FkTemplate = dbRemoteTemplates[i].RemoteTemplatesID;
											templateAction.FkButtonAction = buttonAction.RemoteButtonActionsID;
											dBFunctions.Connection.Insert(templateAction);
										}
									}
									if (appRemoteButtonConfigEntry.unshiftedLongPress < appTriggerConfigEntries.Count)
									{
										index = triggers.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedLongPress);
										if (index != -1)
										{
											buttonAction = new RemoteButtonActions();
											buttonAction.FkDevice = DeviceID;
											buttonAction.IsShifted = false;
											buttonAction.PressType = APPREMOTE_PRESS_TYPE.LONG;
											buttonAction.FkTrigger = triggers[index].ID;
											buttonAction.Button = (APPREMOTE_BUTTON)j;
											dBFunctions.Connection.Insert(buttonAction);
											//Create Template Action link
											templateAction = new RemoteTemplatesToButtonActions();
											templateAction.FkTemplate = dbRemoteTemplates[i].RemoteTemplatesID;
											templateAction.FkButtonAction = buttonAction.RemoteButtonActionsID;
											dBFunctions.Connection.Insert(templateAction);
										}
									}
									if (appRemoteButtonConfigEntry.unshiftedDoubleShortPress < appTriggerConfigEntries.Count)
									{
										index = triggers.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedDoubleShortPress);
										if (index != -1)
										{
											buttonAction = new RemoteButtonActions();
											buttonAction.FkDevice = DeviceID;
											buttonAction.IsShifted = false;
											buttonAction.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
											buttonAction.FkTrigger = triggers[index].ID;
											buttonAction.Button = (APPREMOTE_BUTTON)j;
											dBFunctions.Connection.Insert(buttonAction);
											//Create Template Action link
											templateAction = new RemoteTemplatesToButtonActions();
											templateAction.FkTemplate = dbRemoteTemplates[i].RemoteTemplatesID;
											templateAction.FkButtonAction = buttonAction.RemoteButtonActionsID;
											dBFunctions.Connection.Insert(templateAction);
										}
									}
									// The three shifted presses repeat the same steps with
									// IsShifted set to true.
									if (appRemoteButtonConfigEntry.shiftedShortPress < appTriggerConfigEntries.Count)
									{
										index = triggers.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedShortPress);
										if (index != -1)
										{
											buttonAction = new RemoteButtonActions();
											buttonAction.FkDevice = DeviceID;
											buttonAction.IsShifted = true;
											buttonAction.PressType = APPREMOTE_PRESS_TYPE.SHORT;
											buttonAction.FkTrigger = triggers[index].ID;
											buttonAction.Button = (APPREMOTE_BUTTON)j;
											dBFunctions.Connection.Insert(buttonAction);
											//Create Template Action link
											templateAction = new RemoteTemplatesToButtonActions();
											templateAction.FkTemplate = dbRemoteTemplates[i].RemoteTemplatesID;
											templateAction.FkButtonAction = buttonAction.RemoteButtonActionsID;
											dBFunctions.Connection.Insert(templateAction);
										}
									}
									if (appRemoteButtonConfigEntry.shiftedLongPress < appTriggerConfigEntries.Count)
									{
										index = triggers.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedLongPress);
										if (index != -1)
										{
											buttonAction = new RemoteButtonActions();
											buttonAction.FkDevice = DeviceID;
											buttonAction.IsShifted = true;
											buttonAction.PressType = APPREMOTE_PRESS_TYPE.LONG;
											buttonAction.FkTrigger = triggers[index].ID;
											buttonAction.Button = (APPREMOTE_BUTTON)j;
											dBFunctions.Connection.Insert(buttonAction);
											//Create Template Action link
											templateAction = new RemoteTemplatesToButtonActions();
											templateAction.FkTemplate = dbRemoteTemplates[i].RemoteTemplatesID;
											templateAction.FkButtonAction = buttonAction.RemoteButtonActionsID;
											dBFunctions.Connection.Insert(templateAction);
										}
									}
									if (appRemoteButtonConfigEntry.shiftedDoubleShortPress < appTriggerConfigEntries.Count)
									{
										index = triggers.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedDoubleShortPress);
										if (index != -1)
										{
											buttonAction = new RemoteButtonActions();
											buttonAction.FkDevice = DeviceID;
											buttonAction.IsShifted = true;
											buttonAction.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
											buttonAction.FkTrigger = triggers[index].ID;
											buttonAction.Button = (APPREMOTE_BUTTON)j;
											dBFunctions.Connection.Insert(buttonAction);
											//Create Template Action link
											templateAction = new RemoteTemplatesToButtonActions();
											templateAction.FkTemplate = dbRemoteTemplates[i].RemoteTemplatesID;
											templateAction.FkButtonAction = buttonAction.RemoteButtonActionsID;
											dBFunctions.Connection.Insert(templateAction);
										}
									}
								}
							}
						}
					}
					i++;
				}

				// Remotes, SmartGuard Air units and their channel actions are always replaced,
				// unlike the templates above, which are cleared only conditionally.
				dBFunctions.Connection.DeleteAll<Remote>();
				dBFunctions.Connection.DeleteAll<ChannelActions>();
				dBFunctions.Connection.DeleteAll<SmartGuardAir>();
				APPREMOTE_SERIAL appRemoteSerialEntry = (APPREMOTE_SERIAL)remoteSerialConfig.FileEntries.FirstOrDefault();
				APPREMOTE_SMART_GUARD_AIR appRemoteSmartGuardAirEntry = (APPREMOTE_SMART_GUARD_AIR)remoteSmartGuardAirConfig.FileEntries.FirstOrDefault();
				APPREMOTE_REMOTE appRemoteRemoteEntry = (APPREMOTE_REMOTE)remoteRemoteConfig.FileEntries.FirstOrDefault();
				SmartGuardAir dbSmartGuardAir;
				ChannelActions channelAction;
				Remote dbRemote;
				// The header's serialNumber is the number of registered serials, and entries 1 up
				// to that number hold the serials themselves. For example, a header value of 3
				// reads entries 1, 2 and 3.
				int registered = (int)appRemoteSerialEntry.serialNumber;
				if (appRemoteSerialEntry.IsValid)
				{
					for (i = 0; i < registered; i++)
					{
						// The header variable is reused for each serial, and i + 1 skips the
						// header at position 0.
						appRemoteSerialEntry = (APPREMOTE_SERIAL)remoteSerialConfig.FileEntries[i + 1];
						if (appRemoteSerialEntry.IsValid)
						{
							// A serial's index points into one of two files: the SmartGuard Air
							// file when IsSmartGuardAir is set, otherwise the remote file. An
							// index at or past that file's entry count skips the serial.
							if (appRemoteSerialEntry.IsSmartGuardAir)
							{
								if (appRemoteSerialEntry.index < remoteSmartGuardAirConfig.FileEntries.Count)
								{
									appRemoteSmartGuardAirEntry = (APPREMOTE_SMART_GUARD_AIR)remoteSmartGuardAirConfig.FileEntries[appRemoteSerialEntry.index];
									if (appRemoteSmartGuardAirEntry.IsValid)
									{
										dbSmartGuardAir = new SmartGuardAir();
										dbSmartGuardAir.FkDevice = DeviceID;
										dbSmartGuardAir.SerialNumber = appRemoteSerialEntry.serialNumber.ToString();
										dbSmartGuardAir.IsEnabled = !appRemoteSmartGuardAirEntry.IsDisabled;
										dbSmartGuardAir.Name = appRemoteSmartGuardAirEntry.name;
										dBFunctions.Connection.Insert(dbSmartGuardAir);
										// A SmartGuard Air entry has fifteen channel slots. Each
										// valid slot becomes a ChannelActions row linked to the
										// unit's ID, which is why the unit is inserted first.
										for (int channel = 0; channel < 15; channel++)
										{
											if (appRemoteSmartGuardAirEntry.channelConfig[channel].IsValid)
											{
												channelAction = new ChannelActions();
												channelAction.FkDevice = DeviceID;
												channelAction.FkSmartGuardAir = dbSmartGuardAir.SmartGuardAirID;
												channelAction.Channel = (APPREMOTE_CHANNEL)channel;
												channelAction.Name = appRemoteSmartGuardAirEntry.channelConfig[channel].name;
												channelAction.IsEnabled = !appRemoteSmartGuardAirEntry.channelConfig[channel].IsDisabled;
												channelAction.SyncCount = appRemoteSmartGuardAirEntry.channelConfig[channel].syncCount;

												//Time window provided
												index = timeWindows.FindIndex(a => a.WindowInd == appRemoteSmartGuardAirEntry.channelConfig[channel].timeWindow);
												if (index != -1)
												{
													channelAction.FkTimeWindow = timeWindows[index].ID;
												}
												// A channel's trigger number is matched against
												// TriggerInd. When it matches nothing, the channel
												// points at the stored trigger whose function is
												// none. If no such trigger exists, reading ID from
												// the null result throws and the import is rolled
												// back.
												index = triggers.FindIndex(a => a.TriggerInd == appRemoteSmartGuardAirEntry.channelConfig[channel].trigger);
												if (index == -1) //No trigger provided or invalid
												{
													channelAction.FkTrigger = triggers.Where(x => x.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.none).FirstOrDefault().ID;
												}
												else
												{
													channelAction.FkTrigger = triggers[index].ID;
												}
												dBFunctions.Connection.Insert(channelAction);
											}
										}
									}
								}
							}
							else
							{
								if (appRemoteSerialEntry.index < remoteRemoteConfig.FileEntries.Count)
								{
									appRemoteRemoteEntry = (APPREMOTE_REMOTE)remoteRemoteConfig.FileEntries[appRemoteSerialEntry.index];
									if (appRemoteRemoteEntry.IsValid)
									{
										// A remote is stored only when its templateRef lies within
										// the template file. That position then indexes
										// dbRemoteTemplates directly, because that list holds one
										// object per template entry.
										if (appRemoteRemoteEntry.templateRef < remoteTemplateConfig.FileEntries.Count)
										{
											dbRemote = new Remote();
											dbRemote.FkDevice = DeviceID;
											dbRemote.SerialNumber = appRemoteSerialEntry.serialNumber.ToString();
											dbRemote.IsEnabled = !appRemoteRemoteEntry.IsDisabled;
											dbRemote.IsPresent = appRemoteRemoteEntry.IsPresent;
											dbRemote.IsButton0Enabled = appRemoteRemoteEntry.Button0Enabled;
											dbRemote.IsButton1Enabled = appRemoteRemoteEntry.Button1Enabled;
											dbRemote.IsButton2Enabled = appRemoteRemoteEntry.Button2Enabled;
											dbRemote.IsButton3Enabled = appRemoteRemoteEntry.Button3Enabled;
											dbRemote.Name = appRemoteRemoteEntry.name;
											dbRemote.SyncCount = appRemoteRemoteEntry.syncCount;
											// A window number with no inserted window leaves the
											// remote's FkTimeWindow unset.
											index = timeWindows.FindIndex(a => a.WindowInd == appRemoteRemoteEntry.timeWindow);
											if (index != -1)
											{
												dbRemote.FkTimeWindow = timeWindows[index].ID;
											}
											dbRemote.FkTemplate = dbRemoteTemplates[appRemoteRemoteEntry.templateRef].RemoteTemplatesID;
											dBFunctions.Connection.Insert(dbRemote);
										}
									}
								}
							}
						}
					}
				}
				#endregion

				#region UserApps
				// User app templates, buttons and link rows follow the remote template pattern:
				// they are cleared only when the first phone template entry is valid.
				APPPHONE_TEMPLATE appPhoneTemplateConfigEntry = (APPPHONE_TEMPLATE)phoneTemplateConfig.FileEntries.FirstOrDefault();
                if (appPhoneTemplateConfigEntry.IsValid)
                {
                    dBFunctions.Connection.DeleteAll<UserAppTemplates>();
                    dBFunctions.Connection.DeleteAll<UserAppButtons>();
                    dBFunctions.Connection.DeleteAll<UserAppTemplateToButtons>();
                }
                // Holds the inserted templates so that phone users can be linked to them by
                // template number.
                List<UserAppTemplates> dbTemplates = new List<UserAppTemplates>();
                i = 0;
                foreach (APPPHONE_TEMPLATE appPhoneTemplateEntry in phoneTemplateConfig.FileEntries)
                {
                    if (appPhoneTemplateEntry.IsValid)
                    {
                        UserAppTemplates db = new UserAppTemplates();
                        db.FkDevice = DeviceID;
                        db.IsUpdated = false;
                        db.Name = appPhoneTemplateEntry.name;
                        // TemplateInd is the file position. It counts all entries, including
                        // invalid ones, because i advances outside the validity test. Phone users
                        // refer to templates by this number.
                        db.TemplateInd = i;

                        //Save User App Template
                        dBFunctions.Connection.Insert(db);

                        //Used for creating the user app users links
                        dbTemplates.Add(db);

                        //Now save buttons
                        for (j = 0; j < SmartLibrary.Firmware.GlobalFw.Values[FwType.APPPHONE_NUMBER_OF_BUTTONS].value; j++)
                        {
                            if (appPhoneTemplateEntry.buttons[j].IsValid)
                            {
                                UserAppButtons dbUserAppButton = new UserAppButtons();
                                { dbUserAppButton.FkDevice = DeviceID; };
                                { dbUserAppButton.IsEnabled = !appPhoneTemplateEntry.buttons[j].IsDisabled; };
                                { dbUserAppButton.Name = appPhoneTemplateEntry.buttons[j].name; };

                                index = timeWindows.FindIndex(a => a.WindowInd == appPhoneTemplateEntry.buttons[j].timeWindow);
                                if (index != -1)
                                {
                                    dbUserAppButton.FkTimeWindow = timeWindows[index].ID;
                                }

                                // A button's trigger number is matched against TriggerInd. With no
                                // match, FkTrigger keeps its initial value, just as FkTimeWindow
                                // does when the window number matches nothing.
                                index = triggers.FindIndex(a => a.TriggerInd == appPhoneTemplateEntry.buttons[j].trigger);
                                if (index != -1)
                                {
                                    dbUserAppButton.FkTrigger = triggers[index].ID;
                                }

                                { dbUserAppButton.FkIcon = appPhoneTemplateEntry.buttons[j].iconId; };
                                { dbUserAppButton.ColourId = appPhoneTemplateEntry.buttons[j].colourId; };
                                //Save app phone button
                                dBFunctions.Connection.Insert(dbUserAppButton);
                                //Create Template Action link
                                UserAppTemplateToButtons dbUserAppToButtons = new UserAppTemplateToButtons();
                                { dbUserAppToButtons.FkUserAppTemplate = db.UserAppTemplatesID; };
                                { dbUserAppToButtons.FkUserAppButton = dbUserAppButton.ID; };
                                // The link row uses both inserted IDs, so it is inserted after the
                                // template and the button.
                                dBFunctions.Connection.Insert(dbUserAppToButtons);
                            }
                        }
                    }
                    i++;
                }

                // Phone users are always replaced. User i takes its phone number from number entry
                // i, so the two files must list users in the same order. The number file must also
                // reach at least as far as the last valid user's position.
                dBFunctions.Connection.DeleteAll<UserAppUsers>();
                i = 0;
                foreach (APPPHONE_USER appPhoneUserEntry in phoneUserConfig.FileEntries)
                {
                    if (appPhoneUserEntry.IsValid)
                    {
                        APPPHONE_USER_NUMBER phoneNumberConfigEntry = (APPPHONE_USER_NUMBER)phoneNumberConfig.FileEntries[i];

                        UserAppUsers upp = new UserAppUsers();
                        upp.FkDevice = DeviceID;
                        upp.Name = appPhoneUserEntry.name;
                        upp.PhoneNumber = phoneNumberConfigEntry.phoneNumber.PhoneNumber;
                        upp.IsEnabled = !appPhoneUserEntry.IsDisabled;
                        upp.IsUpdated = false;
                        upp.StatusAllowed = appPhoneUserEntry.StatusAllowed;
                        index = timeWindows.FindIndex(a => a.WindowInd == appPhoneUserEntry.timeWindow);
                        if (index != -1)
                        {
                            upp.FkTimeWindow = timeWindows[index].ID;
                        }
                        // The user's template number is matched against TemplateInd, the file
                        // position recorded above. With no match, FkTemplate is left unset.
                        index = dbTemplates.FindIndex(a => a.TemplateInd == appPhoneUserEntry.template);
                        if (index != -1)
                        {
                            upp.FkTemplate = dbTemplates[index].UserAppTemplatesID;
                        }

                        dBFunctions.Connection.Insert(upp);
                    }
                    i++;
                }

				#endregion

				#region IoTerminalFunctions

				// The IO config must be valid. It feeds the terminal loop and the operation
				// safety, sensitive edge, alarm, output, warning and auxiliary sections below.
				APPIO_CONFIG appIoConfigEntry = (APPIO_CONFIG)ioConfig.FileEntries.FirstOrDefault();
                if (!appIoConfigEntry.IsValid)
                {
                    throw new Exception(string.Format("io config not valid"));
                }

                // The loop below runs while the terminal's byte value is below this number. The
                // same byte indexes the IO config's per-terminal arrays.
                const int numIoTerminals = 7;
                // The device's terminal rows are loaded once, edited in memory and written back
                // together by UpdateAll after the loop.
                List<IoTerminalFunctions> ioTerminalFunctions = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList();
                // The input config, IRB config, sensitive edges and operation safety rows must
                // already exist, and a missing one aborts the import. The input config only lends
                // its ID to input terminals; the other three are edited in memory and saved
                // further down.
                InputConfig inputConfig = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (inputConfig == null)
                {
                    throw new Exception(string.Format("no input config"));
                }
				IrbConfig irbConfig = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (irbConfig == null)
                {
                    throw new Exception(string.Format("no irbConfig entry"));
                }
                SensitiveEdges sensitiveEdges = dBFunctions.Connection.Table<SensitiveEdges>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (sensitiveEdges == null)
                {
                    throw new Exception(string.Format("no sensitiveEdges entry"));
                }
                OperationSafety operationSafety = dBFunctions.Connection.Table<OperationSafety>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (operationSafety == null)
                {
                    throw new Exception(string.Format("no operationSafety entry"));
                }
                // These three enable flags are set here, but operationSafety is written only in
                // the OperationSafety section further down.
                operationSafety.EmergencyStopEnabled = appIoConfigEntry.EmergencyStopEnabled;
                operationSafety.FailSafeInputEnabled = appIoConfigEntry.FailSafeEnabled;
                operationSafety.HoldToRunEnabled = appIoConfigEntry.HoldToRunEnabled;

                // For each terminal, the stored row is found or created, its name and trigger
                // links are reset, and its function is rebuilt from the type and function codes.
                for (APPIO_TERMINAL terminal = APPIO_TERMINAL.IO_1; (byte)terminal < numIoTerminals; ++terminal)
				{
                    index = ioTerminalFunctions.FindIndex(x => x.Terminal == terminal);
                    // A terminal with no stored row gets one inserted with no function and
                    // hard-coded use, so it has an ID before UpdateAll saves its final settings.
                    if (index == -1)
                    {
                        index = ioTerminalFunctions.Count;
                        ioTerminalFunctions.Add(new IoTerminalFunctions());
                        ioTerminalFunctions[index].FkDevice = DeviceID;
                        ioTerminalFunctions[index].Terminal = terminal;
                        ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.None;
                        ioTerminalFunctions[index].UseHardCoded = true;
                        ioTerminalFunctions[index].OverloadSafety = false;
                        dBFunctions.Connection.Insert(ioTerminalFunctions[index]);
                    }
                    ioTerminalFunctions[index].pcbName = appIoConfigEntry.inputConfig[(byte)terminal].pcbName;
                    // Both trigger links are reset to -1 for every terminal, so after UpdateAll
                    // only the links set in this pass remain.
                    ioTerminalFunctions[index].FkFallingTrigger = -1;
                    ioTerminalFunctions[index].FkRisingTrigger = -1;
					// The terminal type decides the function. Most types map straight to one
					// hard-coded function, while OUTPUT, RELAY, INPUT and HOLD_TO_RUN also read
					// the terminal's function code. A type with no case leaves the function
					// already on the row.
					switch (appIoConfigEntry.type[(byte)terminal])
					{
						case APPIO_TYPE.NULL:
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.None;
							ioTerminalFunctions[index].UseHardCoded = true;
							break;
						case APPIO_TYPE.OUTPUT:
                        case APPIO_TYPE.RELAY:
                            ioTerminalFunctions[index].UseHardCoded = true;
							// Output function codes map one to one onto IOFunctions. An unlisted
							// code leaves FkHardCodedFunction as it was, which for an output is
							// the value from the stored or newly created row.
							switch (appIoConfigEntry.functions[(byte)terminal])
							{
								case APPIO_FUNCTION.UNSPECIFIED:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Output;
									break;
								case APPIO_FUNCTION.ALARM:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Alarm;
									break;
								case APPIO_FUNCTION.AMBUSH:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Ambush;
									break;
								case APPIO_FUNCTION.WARNING:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Warning;
									break;
								case APPIO_FUNCTION.IRBO:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.IrboAlarm;
									break;
								case APPIO_FUNCTION.IRBC:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.IrbcAlarm;
									break;
								case APPIO_FUNCTION.COURTESY:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Courtesy;
									break;
								case APPIO_FUNCTION.AUX:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Aux;
									break;
								case APPIO_FUNCTION.EXTERNAL_GATE_INDICATION:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.ExternalGateStatus;
                                    break;
								case APPIO_FUNCTION.GATE_LOCK:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.GateLock;
                                    break;
								case APPIO_FUNCTION.MAINS_STATUS:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.ExternalMainsIndication;
                                    break;
								default:
									break;
							}
							break;
						case APPIO_TYPE.GATE_STATUS:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.GateStatus;
							break;
						// Inputs default to user-configured use (UseHardCoded false) and link to
						// the device's input config. The listed functions pick their triggers by
						// trigger function, and the courtesy and holiday lock cases switch back to
						// hard-coded use.
						case APPIO_TYPE.INPUT:
							ioTerminalFunctions[index].UseHardCoded = false;
                            ioTerminalFunctions[index].FkInputConfig = inputConfig.ID;
							switch (appIoConfigEntry.functions[(byte)terminal])
							{
								case APPIO_FUNCTION.LOOP:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Loop;
                                    // The loop input's trigger is the one whose function equals
                                    // the gate summary's frxTrg. It is matched on
                                    // FkTriggerFunction, not on TriggerInd.
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == appGateSummaryEntry.frxTrg);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.COURTESY_TOGGLE:
									ioTerminalFunctions[index].UseHardCoded = true;
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.CourtesyToggle;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.CourtesyToggle);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
								case APPIO_FUNCTION.COURTESY_PULSE:
									ioTerminalFunctions[index].UseHardCoded = true;
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.CourtesyPulse;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.CourtesyPulse);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
								case APPIO_FUNCTION.HOLIDAY_LOCK:
									ioTerminalFunctions[index].UseHardCoded = true;
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.HolidayLock;
                                    // Holiday lock uses both edges: the falling edge fires
                                    // HolidayLockOn and the rising edge fires HolidayLockOff.
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.HolidayLockOn);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.HolidayLockOff);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkRisingTrigger = triggers[j].ID;
                                    }
                                    break;
                                // Gate inputs set a hard-coded function but keep UseHardCoded
                                // false. Their falling edge fires the trigger whose function is
                                // the matching GateN.
                                case APPIO_FUNCTION.GATE_0:
                                    ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Gate0;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate0);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
								case APPIO_FUNCTION.GATE_1:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Gate1;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate1);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_2:
                                    ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Gate2;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate2);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_3:
                                    ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Gate3;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate3);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_4:
                                    ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Gate4;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate4);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_5:
                                    ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Gate5;
                                    j = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate5);
                                    if (j != -1)
                                    {
                                        ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
                                    }
                                    break;
                                // Any other input function is user-configured. The rising and
                                // falling trigger numbers from the terminal's input config are
                                // kept only when they are below the trigger file's entry count and
                                // match a TriggerInd. For example, fallingTrigger 3 links the
                                // falling edge to the trigger with TriggerInd 3, while a value at
                                // or above the count leaves -1.
                                default:
									ioTerminalFunctions[index].UseHardCoded = false;
									if (appIoConfigEntry.inputConfig[(byte)terminal].risingTrigger < appTriggerConfigEntries.Count)
									{
										j = triggers.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(byte)terminal].risingTrigger);
										if (j != -1)
										{
											ioTerminalFunctions[index].FkRisingTrigger = triggers[j].ID;
										}
									}
									if (appIoConfigEntry.inputConfig[(byte)terminal].fallingTrigger < appTriggerConfigEntries.Count)
									{
										j = triggers.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(byte)terminal].fallingTrigger);
										if (j != -1)
										{
											ioTerminalFunctions[index].FkFallingTrigger = triggers[j].ID;
										}
									}
									break;
							}
							break;

						// The safety common, beam, edge, emergency stop and fail-safe types each
						// map to a single hard-coded function.
						case APPIO_TYPE.SAFETY_COMMON:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.SafetyCommon;
							break;
						case APPIO_TYPE.BEAM_OPEN:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Irbo;
							break;
						case APPIO_TYPE.BEAM_CLOSE:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Irbc;
							break;
						// The 8K2 beam types reuse the plain beam functions and record the 8K2
						// variant on irbConfig, which is saved in the IRB section further down.
						case APPIO_TYPE.IRBO_8K2:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Irbo;
							irbConfig.Irbo8K2 = true;
							break;
						case APPIO_TYPE.IRBC_8K2:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.Irbc;
							irbConfig.Irbc8K2 = true;
							break;
						case APPIO_TYPE.EDGE_SAFE_COMMON:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.EdgeSafeCommon;
							break;
						case APPIO_TYPE.OPEN_EDGE:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.EdgeOpen;
							sensitiveEdges.OpenEdge8K2 = false;
							break;
						case APPIO_TYPE.CLOSE_EDGE:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.EdgeClose;
							sensitiveEdges.CloseEdge8K2 = false;
							break;
						case APPIO_TYPE.OPEN_8K2_EDGE:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.EdgeOpen;
							sensitiveEdges.OpenEdge8K2 = true;
							break;
						case APPIO_TYPE.CLOSE_8K2_EDGE:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.EdgeClose;
							sensitiveEdges.CloseEdge8K2 = true;
							break;
						case APPIO_TYPE.EMERGENCY_STOP:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.EmergencyStop;
							break;
						case APPIO_TYPE.FAIL_SAFE:
                            ioTerminalFunctions[index].UseHardCoded = true;
							ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.FailSafe;
							break;
						// Hold-to-run terminals take the open or close variant from the function
						// code. Any other code leaves the function unchanged.
						case APPIO_TYPE.HOLD_TO_RUN:
                            ioTerminalFunctions[index].UseHardCoded = true;
							switch (appIoConfigEntry.functions[(byte)terminal])
							{
								case APPIO_FUNCTION.OPEN:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.HoldToRunOpen;
									break;
								case APPIO_FUNCTION.CLOSE:
									ioTerminalFunctions[index].FkHardCodedFunction = IOFunctions.HoldToRunClose;
									break;
							}
							break;
					}
				}

                // Writes back every terminal row, both the ones that were stored and the ones
                // inserted above.
                dBFunctions.Connection.UpdateAll(ioTerminalFunctions);
                sensitiveEdges.OpenEdgeEnabled = appIoConfigEntry.OpenEdgeEnabled;
                sensitiveEdges.CloseEdgeEnabled = appIoConfigEntry.CloseEdgeEnabled;
                sensitiveEdges.OpenEdge8K2 = appIoConfigEntry.OpenEdge8K2Enabled;
                sensitiveEdges.CloseEdge8K2 = appIoConfigEntry.CloseEdge8K2Enabled;
                sensitiveEdges.EdgeSafeCommonEnabled = appIoConfigEntry.EdgeSafeCommonEnabled;
                dBFunctions.Connection.Update(sensitiveEdges);

                // The beam status entry must be valid. Its enable flags go onto irbConfig here,
                // and its alarm timings go into the alarm summary below.
                APPBEAM_STATUS_TRIGGER beamStatusTrigger = (APPBEAM_STATUS_TRIGGER)beamStatusConfig.FileEntries.FirstOrDefault();
                if(!beamStatusTrigger.IsValid)
                {
                    throw new Exception(string.Format("no beam status trigger entry"));
                }
                irbConfig.IrboEnabled = beamStatusTrigger.IrboEnabled;
                irbConfig.IrbcEnabled = beamStatusTrigger.IrbcEnabled;
                irbConfig.IrbTestEnabled = beamStatusTrigger.SafetyTest;
                #endregion

                #region Alarm Summary

                // The alarm summary row must exist. It is saved twice: first with the beam alarm
                // fields, then again after the XMR and IO tamper fields are added.
                AlarmSummary alarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if(alarmSummary == null)
                {
                    throw new Exception(string.Format("no alarm summary entry"));
                }

                // Each alarm time is stored as a length and unit pair, copied as given.
                alarmSummary.IrboAlarmTimeLengthValue = beamStatusTrigger.irboAlarmTime.length;
                alarmSummary.IrboAlarmTimeLengthUnit = beamStatusTrigger.irboAlarmTime.unit;
                alarmSummary.IrbcAlarmTimeLengthValue = beamStatusTrigger.irbcAlarmTime.length;
                alarmSummary.IrbcAlarmTimeLengthUnit = beamStatusTrigger.irbcAlarmTime.unit;
                alarmSummary.IrboAlarmAfterMakeValue = beamStatusTrigger.irboAlarmAfter.length;
                alarmSummary.IrboAlarmAfterMakeUnit = beamStatusTrigger.irboAlarmAfter.unit;
                alarmSummary.IrbcAlarmAfterMakeValue = beamStatusTrigger.irbcAlarmAfter.length;
                alarmSummary.IrbcAlarmAfterMakeUnit = beamStatusTrigger.irbcAlarmAfter.unit;
                alarmSummary.IrboAlarmEnabled = beamStatusTrigger.IrboAlarm;
                alarmSummary.IrbcAlarmEnabled = beamStatusTrigger.IrbcAlarm;
                alarmSummary.IrboAlarmAmbush = beamStatusTrigger.IrboAmbush;
                alarmSummary.IrbcAlarmAmbush = beamStatusTrigger.IrbcAmbush;
                // For each beam, the alarm is limited to a closed gate exactly when ambush is off
                // for that beam.
                alarmSummary.IrboAlarmOnlyIfGateClosed = !beamStatusTrigger.IrboAmbush;
                alarmSummary.IrbcAlarmOnlyIfGateClosed = !beamStatusTrigger.IrbcAmbush;
                dBFunctions.Connection.Update(alarmSummary);

                // The XMR config must be valid. Its sensitivity is always copied, and XmrEnabled
                // is always written as false.
                APPXMR_CONFIG appxmrConfigEntry = (APPXMR_CONFIG)xmrConfig.FileEntries.FirstOrDefault();
                if (!appxmrConfigEntry.IsValid)
                {
                    throw new Exception(string.Format("invalid xmr config"));
                }

                alarmSummary.XmrEnabled = false;
                alarmSummary.XmrSensitivity = appxmrConfigEntry.sensitivity;

                // The firmware populates the first xmr parameter (which is intended to be appxmrConfig.armedByDefault here)
                // with zero, so setting that param unconditonally broke the xmr sensetiviy when Global Settings are pressed,
                // as at that point, we prepare an appxmrConfig with alldefaults. Treat the first parameter as populated, as
                // long as the last parameter is populated (far end beam unit type)
                if (appxmrConfigEntry.TamperPopulated)
                {
                    alarmSummary.XmrArmedByDefault = appxmrConfigEntry.ArmedByDefault;
                    alarmSummary.TamperEnabled = appxmrConfigEntry.TamperEnabled;
                    // The tamper window is stored with a fixed millisecond unit.
                    alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                    alarmSummary.XmrTimeLengthValue = appxmrConfigEntry.tamperWindow;
                    alarmSummary.XmrTamperCount = appxmrConfigEntry.tamperCount;
                }

                // The IO tamper pulse supplies the alarm IO time, with unit and length taken as
                // given.
                alarmSummary.AlarmIoTimeLengthUnit = appIoConfigEntry.tamperPulse.unit;
                alarmSummary.AlarmIoTimeLengthValue = appIoConfigEntry.tamperPulse.length;
                alarmSummary.FkAlarmTriggerOption = 3;
                dBFunctions.Connection.Update(alarmSummary);
                #endregion

                #region Outputs

                // The outputs row must exist. It collects holiday lock, courtesy, aux, gate lock
                // and external indication settings and is saved once, after the warning section.
                Outputs outputs = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
				if (outputs == null)
				{
					throw new Exception(string.Format("no outputs entry"));
				}

				// Holiday lock and courtesy settings are copied from the IO config. Pulse times
				// are length and unit pairs taken as given.
				outputs.HolidayLockInputEnabled = appIoConfigEntry.HolidayLockEnabled;

				outputs.CourtesyEnabled = appIoConfigEntry.CourtesyEnabled;
                outputs.CourtesyPulseUnit = appIoConfigEntry.courtesyPulse.unit;
                outputs.CourtesyPulseValue = appIoConfigEntry.courtesyPulse.length;
				outputs.CourtesyDaylightBarringEnabled = appIoConfigEntry.DaylightBarringEnabled;

                // Window file entry 0, skipped by the time window loop, is decoded here as a
                // weekly window. Only its start and end times are used, as the courtesy daylight
                // bounds.
                timeWindowConfigEntry = (GALTELIO_WINDOW)timeWindowConfig.FileEntries[0];
                timeWindowWeeklyCongfigEntry = new GALTELIO_WINDOW_WEEKLY();
                timeWindowWeeklyCongfigEntry.SetWindowBytes(timeWindowConfigEntry.parameters);
                // The TimeSpan is added to a DateTime of tick 0, so the string holds 1 January of
                // year 1 at that time of day, for example 18:30, formatted by the current culture.
                // This differs from the plain TimeSpan strings stored for weekly windows.
                outputs.DaylightStartTime = (new DateTime(0)).Add(timeWindowWeeklyCongfigEntry.StartTime).ToString();
                outputs.DaylightEndTime = (new DateTime(0)).Add(timeWindowWeeklyCongfigEntry.EndTime).ToString();

                outputs.AuxEnabled = appIoConfigEntry.AuxEnabled;
                outputs.AuxPulseUnit = appIoConfigEntry.auxOutputPulse.unit;
                outputs.AuxPulseValue = appIoConfigEntry.auxOutputPulse.length;

				outputs.GateLockEnabled = appIoConfigEntry.GateLockEnabled;
				outputs.GateLockPulseUnit = appIoConfigEntry.gateLockPulse.unit;
				outputs.GateLockPulseValue = appIoConfigEntry.gateLockPulse.length;


                // Check if preGateLockunit is in second, edit to ms cleaner than using secondss in app
                if (appIoConfigEntry.preGateLockTime.unit == GALTELIO_UNIT.SECOND)
                {
                    // A time in seconds is converted to milliseconds, so 2 s becomes 2000 ms.
                    outputs.GateLockPreOpenUnit = GALTELIO_UNIT.MILLISECOND;
                    outputs.GateLockPreOpenValue = appIoConfigEntry.preGateLockTime.length * 1000;
                }
                else 
                {
                    // Any other unit is kept, and the length is raised to at least 100 in that
                    // unit: 40 becomes 100, while 250 stays 250.
                    outputs.GateLockPreOpenUnit = appIoConfigEntry.preGateLockTime.unit;
                    outputs.GateLockPreOpenValue = (appIoConfigEntry.preGateLockTime.length < 100) ? 100 : appIoConfigEntry.preGateLockTime.length;
                }
                #endregion

                #region warning
                // The warning summary row must exist. Each of the four flash settings maps SOLID
                // to On, FLASH_1S to Flash and NONE to Off, and any other value leaves the stored
                // setting.
                WarningSummary warning = dBFunctions.Connection.Table<WarningSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (warning == null)
                {
                    throw new Exception(string.Format("no outputs entry"));
                }
                switch(appIoConfigEntry.warningOpeningFlash)
                {
                    case APPIO_FLASH.SOLID:
                        warning.OpeningType = WarningType.On;
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        warning.OpeningType = WarningType.Flash;
                        break;
                    case APPIO_FLASH.NONE:
                        warning.OpeningType = WarningType.Off;
                        break;
                }
                switch (appIoConfigEntry.warningClosingFlash)
                {
                    case APPIO_FLASH.SOLID:
                        warning.ClosingType = WarningType.On;
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        warning.ClosingType = WarningType.Flash;
                        break;
                    case APPIO_FLASH.NONE:
                        warning.ClosingType = WarningType.Off;
                        break;
				}
				switch (appIoConfigEntry.warningPreOpenFlash)
				{
					case APPIO_FLASH.SOLID:
						warning.PreOpenType = WarningType.On;
						break;
					case APPIO_FLASH.FLASH_1S:
						warning.PreOpenType = WarningType.Flash;
						break;
					case APPIO_FLASH.NONE:
						warning.PreOpenType = WarningType.Off;
						break;
				}
				switch (appIoConfigEntry.warningPreCloseFlash)
				{
					case APPIO_FLASH.SOLID:
						warning.PreCloseType = WarningType.On;
						break;
					case APPIO_FLASH.FLASH_1S:
						warning.PreCloseType = WarningType.Flash;
						break;
					case APPIO_FLASH.NONE:
						warning.PreCloseType = WarningType.Off;
						break;
				}
                // The enable flag and the pre-open and pre-close times are copied as given, and
                // then the row is saved.
                warning.WarningEnabled = appIoConfigEntry.WarningEnabled;
				warning.PreOpenTimeUnit = appIoConfigEntry.preOpenWarningTime.unit;
				warning.PreOpenTimeLength = appIoConfigEntry.preOpenWarningTime.length;
				warning.PreCloseTimeUnit = appIoConfigEntry.preCloseWarningTime.unit;
				warning.PreCloseTimeLength = appIoConfigEntry.preCloseWarningTime.length;
                dBFunctions.Connection.Update(warning);
                #endregion

                // The external indication settings are added after the warning section, and
                // outputs is saved only here.
                outputs.ExternalGateInditcationEnabled = appIoConfigEntry.GateExtIndEnabled;
                outputs.ClosedIndication = appIoConfigEntry.ClosedExternalIndication;
                outputs.OpenIndication = appIoConfigEntry.OpenExternalIndication;
                outputs.ClosingIndication = appIoConfigEntry.ClosingExternalIndication;
                outputs.OpeningIndication = appIoConfigEntry.OpeningExternalIndication;
                outputs.PartlyClosedIndication = appIoConfigEntry.PartlyClosedExternalIndication;
                outputs.PartlyOpenIndication = appIoConfigEntry.PartlyOpenExternalIndication;
                dBFunctions.Connection.Update(outputs);

				#region auxiliary
				// Auxiliary rows are rebuilt as two rows, one for each aux beam. The Irbo test
				// runs after the Irbc test, so with both flags set the type is Irbo, and with
				// neither set it keeps the new row's initial value. The alias and address come
				// from the matching photon fields, and PhotonBeamAddressToString turns the address
				// bytes into a string.
				dBFunctions.Connection.DeleteAll<Auxiliary>();
				Auxiliary auxili = new Auxiliary();
				auxili.FkDevice = DeviceID;
				auxili.Enabled = appIoConfigEntry.BtAux1IsSwEnabled;
				if (appIoConfigEntry.BtAux1IsIrbc)
				{
					auxili.Type = AuxiliaryTypes.Irbc;
				}
				if (appIoConfigEntry.BtAux1IsIrbo)
				{
					auxili.Type = AuxiliaryTypes.Irbo;
				}
				auxili.Alias = appIoConfigEntry.photonAlias1;
				auxili.MacAddress = PhotonBeamAddressToString(appIoConfigEntry.btAux1.ToArray());
				dBFunctions.Connection.Insert(auxili);
				// The second aux beam gets a fresh object built in the same way from the BtAux2
				// fields.
				auxili = new Auxiliary();
				auxili.FkDevice = DeviceID;
				auxili.Enabled = appIoConfigEntry.BtAux2IsSwEnabled;
				if (appIoConfigEntry.BtAux2IsIrbc)
				{
					auxili.Type = AuxiliaryTypes.Irbc;
				}
				if (appIoConfigEntry.BtAux2IsIrbo)
				{
					auxili.Type = AuxiliaryTypes.Irbo;
				}
				auxili.Alias = appIoConfigEntry.photonAlias2;
				auxili.MacAddress = PhotonBeamAddressToString(appIoConfigEntry.btAux2.ToArray());
				dBFunctions.Connection.Insert(auxili);
				#endregion

				#region GateConfig
				// val may be null here. The gate summary loop and the gate config block both allow
				// for that.
				GateAutoConfig val = dBFunctions.Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

				// Gate config, gate safety and gate profile are replaced only when the gate config
				// entry is valid. Each table is emptied just before its single new row is
				// inserted, and an invalid entry leaves all three untouched.
				APPGATE_CONFIG appGateConfigEntry = (APPGATE_CONFIG)gateConfig.FileEntries.FirstOrDefault();
				if (appGateConfigEntry.IsValid)
				{
					GateConfig gateConfigDataEntry = new GateConfig();
					gateConfigDataEntry.FkDevice = DeviceID;
					gateConfigDataEntry.UseOpenEndStop = appGateConfigEntry.UseOpenEndStop;
					gateConfigDataEntry.UseCloseEndStop = appGateConfigEntry.UseCloseEndStop;
					gateConfigDataEntry.CalibrateOpenCycle = appGateConfigEntry.calibrateOpenCycle;
					gateConfigDataEntry.CalibrateCloseCycle = appGateConfigEntry.calibrateCloseCycle;
					gateConfigDataEntry.SetLimitSensitivity = appGateConfigEntry.setLimitSensitivity;
					gateConfigDataEntry.TurboSensitivity = appGateConfigEntry.turboSensitivity;
					gateConfigDataEntry.LostOpenSensitivity = appGateConfigEntry.lostOpenSensitivity;
					gateConfigDataEntry.LostCloseSensitivity = appGateConfigEntry.lostCloseSensitivity;
					gateConfigDataEntry.CrawlOpenRamp = appGateConfigEntry.crawlOpenRamp;
					gateConfigDataEntry.CrawlCloseRamp = appGateConfigEntry.crawlCloseRamp;
					gateConfigDataEntry.CrawlLimitsDistanceUnit = appGateConfigEntry.crawlLimitsDistanceUnit;
					gateConfigDataEntry.UseEndStopOverDistanceUnit = appGateConfigEntry.useEndStopOverDistanceUnit;
					gateConfigDataEntry.UseEndStopUnderDistanceUnit = appGateConfigEntry.useEndStopUnderDistanceUnit;
					gateConfigDataEntry.OriginReferenceEndStop = appGateConfigEntry.originReferenceEndStop;
					// Crawl lengths pass through ConvertCountToMM before the cast to int, while
					// the end-stop lengths are cast without conversion.
					gateConfigDataEntry.CrawlLimitsLength = (int)ConvertCountToMM(appGateConfigEntry.crawlLimitsLength);
					gateConfigDataEntry.UseEndStopLengthOver = (int)appGateConfigEntry.useEndStopLengthOver;
					// The under-distance is raised to at least 15: 10 becomes 15, while 20 stays
					// 20.
					gateConfigDataEntry.UseEndStopLengthUnder = ((int)appGateConfigEntry.useEndStopLengthUnder < 15) ? 15 : (int)appGateConfigEntry.useEndStopLengthUnder;
					gateConfigDataEntry.SlipDistLength = (int)appGateConfigEntry.slipDist;
					gateConfigDataEntry.MagnetIgnoreLength = (int)appGateConfigEntry.magnetIgnoreDist;
					gateConfigDataEntry.EndStopZoneLength = (int)appGateConfigEntry.endStopZoneDist;
					gateConfigDataEntry.DistConsideredFullyReached = appGateConfigEntry.distConsideredFullyReached;
					gateConfigDataEntry.DistConsideredFullCycle = appGateConfigEntry.distConsideredFullCycle;
					gateConfigDataEntry.DistEndStopAcceptableError = appGateConfigEntry.distEndStopAcceptableError;
					gateConfigDataEntry.DistOriginAcceptableError = appGateConfigEntry.distOriginAcceptableError;
					// The origin error is raised to at least 50 in the same way, so 30 becomes 50.
					if (gateConfigDataEntry.DistOriginAcceptableError < 50)
					{
						gateConfigDataEntry.DistOriginAcceptableError = 50;
					}
					gateConfigDataEntry.StateDistNormal = appGateConfigEntry.stateDistNormal;
					gateConfigDataEntry.DistCrawlDontRamp = appGateConfigEntry.distCrawlDontRamp;
					gateConfigDataEntry.MinDistGate = appGateConfigEntry.minDistGate;
					gateConfigDataEntry.MaxDistGate = appGateConfigEntry.maxDistGate;
					gateConfigDataEntry.DistRetract = appGateConfigEntry.distRetract;
					gateConfigDataEntry.CrawlOpenSpeed = appGateConfigEntry.crawlOpenSpeed;
					gateConfigDataEntry.CrawlCloseSpeed = appGateConfigEntry.crawlCloseSpeed;
					gateConfigDataEntry.SetLimitSpeed = appGateConfigEntry.setLimitSpeed;
                    gateConfigDataEntry.TurboSpeed = appGateConfigEntry.turboSpeed;
					gateConfigDataEntry.LostOpenSpeed = appGateConfigEntry.lostOpenSpeed;
					gateConfigDataEntry.LostCloseSpeed = appGateConfigEntry.lostCloseSpeed;
					gateConfigDataEntry.TempWarningSpeed = appGateConfigEntry.tempWarningSpeed;

					dBFunctions.Connection.DeleteAll<GateConfig>();
					dBFunctions.Connection.Insert(gateConfigDataEntry);

					// The gate safety limits come from the same gate config entry and replace the
					// stored row.
					GateSafety gateSafetyConfigDataEntry = new GateSafety();
					gateSafetyConfigDataEntry.FkDevice = DeviceID;
					gateSafetyConfigDataEntry.MaxCollisions = appGateConfigEntry.maxCollisions;
					gateSafetyConfigDataEntry.OpenSensitivity = appGateConfigEntry.openSensitivity;
					gateSafetyConfigDataEntry.CloseSensitivity = appGateConfigEntry.closeSensitivity;
					gateSafetyConfigDataEntry.CrawlOpenSensitivity = appGateConfigEntry.crawlOpenSensitivity;
					gateSafetyConfigDataEntry.CrawlCloseSensitivity = appGateConfigEntry.crawlCloseSensitivity;
					gateSafetyConfigDataEntry.UserMaxOpenSpeed = appGateConfigEntry.userMaxOpenSpeed;
					gateSafetyConfigDataEntry.UserMaxCloseSpeed = appGateConfigEntry.userMaxCloseSpeed;
					gateSafetyConfigDataEntry.OpenTorqueLimit = appGateConfigEntry.openTorqueLimit;
					gateSafetyConfigDataEntry.CloseTorqueLimit = appGateConfigEntry.closeTorqueLimit;

					dBFunctions.Connection.DeleteAll<GateSafety>();
					dBFunctions.Connection.Insert(gateSafetyConfigDataEntry);

					// The profile's crawl lengths are converted with ConvertCountToMM, like the
					// crawl limits above.
					GateProfile gateProfileConfigDataEntry = new GateProfile();
					gateProfileConfigDataEntry.FkDevice = DeviceID;
					gateProfileConfigDataEntry.PCMEnabled = appGateConfigEntry.PositiveCloseMode;
					gateProfileConfigDataEntry.POMEnabled = appGateConfigEntry.PositiveOpenMode;
					gateProfileConfigDataEntry.CrawlCloseDistanceUnit = appGateConfigEntry.crawlCloseDistanceUnit;
					gateProfileConfigDataEntry.CrawlOpenDistanceUnit = appGateConfigEntry.crawlOpenDistanceUnit;
					gateProfileConfigDataEntry.CrawlCloseLength = (int)ConvertCountToMM(appGateConfigEntry.crawlCloseLength);
					gateProfileConfigDataEntry.CrawlOpenLength = (int)ConvertCountToMM(appGateConfigEntry.crawlOpenLength);
					gateProfileConfigDataEntry.PcmForce = appGateConfigEntry.pcmForce;
					gateProfileConfigDataEntry.PomForce = appGateConfigEntry.pomForce;
					// RobustEnabled is not in the gate config file, so it is carried over from the
					// stored GateAutoConfig row when one exists.
					if (val != null)
					{
						gateProfileConfigDataEntry.RobustEnabled = val.RobustEnabled;
					}
					dBFunctions.Connection.DeleteAll<GateProfile>();
					dBFunctions.Connection.Insert(gateProfileConfigDataEntry);
				}
				#endregion

				#region OperationSafety
				// Operation safety combines the enable flags set before the terminal loop with the
				// hold-to-run and crawl speeds and distances set here, all taken from the IO
				// config. The table is then emptied and this one object inserted.
				operationSafety.HoldToRunOpenSpeed = appIoConfigEntry.htrOpenSpeed;
				operationSafety.HoldToRunCloseSpeed = appIoConfigEntry.htrCloseSpeed;
				operationSafety.CrawlOpenSpeed = appIoConfigEntry.htrCrawlOpenSpeed;
				operationSafety.CrawlCloseSpeed = appIoConfigEntry.htrCrawlCloseSpeed;
				operationSafety.CrawlOpenDist = appIoConfigEntry.crawlOpenDist;
				operationSafety.CrawlOpenDistUnit = appIoConfigEntry.crawlOpenDistUnit;
				operationSafety.CrawlCloseDist = appIoConfigEntry.crawlCloseDist;
				operationSafety.CrawlCloseDistUnit = appIoConfigEntry.crawlCloseDistUnit;
				
				dBFunctions.Connection.DeleteAll<OperationSafety>();
				dBFunctions.Connection.Insert(operationSafety);
				#endregion

				#region GatePowerSaving
				// Power-saving speeds for mains off and low battery come from the gate summary and
				// replace the stored row.
				if (appGateSummaryEntry.IsValid)
				{
					GatePowerSaving gatePowerSavingConfigDataEntry = new GatePowerSaving();
					gatePowerSavingConfigDataEntry.FkDevice = DeviceID;
					gatePowerSavingConfigDataEntry.OpenSpeed = appGateSummaryEntry.mainsOffOpenSpeed;
					gatePowerSavingConfigDataEntry.CloseSpeed = appGateSummaryEntry.mainsOffCloseSpeed;
					gatePowerSavingConfigDataEntry.LowBatteryOpenSpeed = appGateSummaryEntry.batteryLowOpenSpeed;
					gatePowerSavingConfigDataEntry.LowBatteryCloseSpeed = appGateSummaryEntry.batteryLowCloseSpeed;

					dBFunctions.Connection.DeleteAll<GatePowerSaving>();
					dBFunctions.Connection.Insert(gatePowerSavingConfigDataEntry);
				}
				#endregion


				#region IRB Config

				// By this point irbConfig holds the 8K2 flags from the terminal loop, the beam
				// enables and this stop ramp, and it is saved once here.
				irbConfig.BeamSafetyStopRamp = appGateSummaryEntry.irbcSafety.ramp;

				dBFunctions.Connection.Update(irbConfig);
				#endregion

				#region Gate Summary
				int gateTrg;
				//3 is what gate 0 is and the rest are in order
				List<GateSummary> gateSummaries = new List<GateSummary>();
				// Builds one GateSummary row per configurable gate trigger, up to the firmware's
				// APPGATE_MAX_CONFIGURABLE_TRIGGERS, for each gate whose trigger exists among the
				// stored triggers. Gate n's trigger is the one whose function is Gate0 + n.
				for (gateTrg = 0; gateTrg < SmartLibrary.Firmware.GlobalFw.Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value; gateTrg++)
				{
					index = triggers.FindIndex(a => a.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.Gate0 + gateTrg);
					if (index != -1)
					{
						GateSummary gateSum = new GateSummary();
						gateSum.FkDevice = DeviceID;
						gateSum.FkTrigger = triggers[index].ID;
						// The file stores Disabled, so IsEnabled is its negation. The other
						// per-gate flags copy straight across.
						gateSum.IsEnabled = !appGateSummaryEntry.triggers[gateTrg].Disabled;
						gateSum.SubscribedHolidayLock = appGateSummaryEntry.triggers[gateTrg].HolidayLock;
						gateSum.SubscribedFrx = appGateSummaryEntry.triggers[gateTrg].Frx;
						gateSum.PiracEnabled = appGateSummaryEntry.triggers[gateTrg].Pirac;
						gateSum.PiracStopOnOpenEnabled = appGateSummaryEntry.triggers[gateTrg].StopOnOpen;
						gateSum.PowerSaverEnabled = appGateSummaryEntry.triggers[gateTrg].PowerSaver;
						gateSum.PircoEnabled = appGateSummaryEntry.triggers[gateTrg].PircoEnabled;
						gateSum.PirccEnabled = appGateSummaryEntry.triggers[gateTrg].PirccEnabled;
						gateSum.SubscribedCourtesy = appGateSummaryEntry.triggers[gateTrg].Courtesy;
						gateSum.Description = appGateSummaryEntry.triggers[gateTrg].description;
						gateSum.EnumOperatingMode = appGateSummaryEntry.triggers[gateTrg].operatingMode;
						gateSum.FullLength = appGateSummaryEntry.triggers[gateTrg].FullLength;
                        // A full-length gate opens to the measured gate length in millimetres when
                        // a GateAutoConfig row with a non-zero GateLength exists. Otherwise the
                        // file's own final position and unit are used. For example, a GateLength
                        // of 4500 gives FinalOpenPosition 4500 with unit MM.
                        if (gateSum.FullLength)
                        {
                            if(val == null || val.GateLength == 0 )
                            {
                                gateSum.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                                gateSum.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                            }
                            else
                            {
                                gateSum.FinalOpenPosition = (int)val.GateLength;
                                gateSum.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                            }
                        }
                        else
                        {
                            gateSum.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                            gateSum.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                        }  
						// Ramps, speeds, stop distances, and the delay lengths and units all copy
						// across unchanged from the gate's entry.
						gateSum.EnumOpenRampUp = appGateSummaryEntry.triggers[gateTrg].open.rampUp;
						gateSum.EnumOpenRampDown = appGateSummaryEntry.triggers[gateTrg].open.rampDown;
						gateSum.EnumCloseRampUp = appGateSummaryEntry.triggers[gateTrg].close.rampUp;
						gateSum.EnumCloseRampDown = appGateSummaryEntry.triggers[gateTrg].close.rampDown;
						gateSum.OpenSpeed = appGateSummaryEntry.triggers[gateTrg].open.speed;
						gateSum.CloseSpeed = appGateSummaryEntry.triggers[gateTrg].close.speed;
						gateSum.EnumTrgStopRampDown = appGateSummaryEntry.triggers[gateTrg].trgStop.ramp;
						gateSum.TrgStopDist = appGateSummaryEntry.triggers[gateTrg].trgStop.posDist;
						gateSum.TrgStopDistUnit = appGateSummaryEntry.triggers[gateTrg].trgStop.posDistUnit;
						gateSum.EnumIrbcNonSafetyRampDown = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.ramp;
						gateSum.IrbcNonSafetyDist = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDist;
						gateSum.IrbcNonSafetyDistUnit = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDistUnit;
						gateSum.AutocloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].AutocloseDelay;
						gateSum.PreOpenDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreOpenDelay;
						gateSum.PreCloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreCloseDelay;
						gateSum.PrePiracDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PrePiracDelay;
						gateSum.AutocloseOnOpenEnabled = appGateSummaryEntry.triggers[gateTrg].AutocloseOpen;
						gateSum.AutocloseOnPartlyOpenEnabled = appGateSummaryEntry.triggers[gateTrg].AutoclosePartlyOpen;
						gateSum.AutocloseOnPartlyClosedEnabled = appGateSummaryEntry.triggers[gateTrg].AutoclosePartlyClosed;
						gateSum.EnumAutocloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].autoclose.unit;
						gateSum.AutocloseDelayLength = appGateSummaryEntry.triggers[gateTrg].autoclose.length;
						gateSum.EnumPreOpenDelayUnit = appGateSummaryEntry.triggers[gateTrg].preOpen.unit;
						gateSum.PreOpenDelayLength = appGateSummaryEntry.triggers[gateTrg].preOpen.length;
						gateSum.EnumPreCloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].preClose.unit;
						gateSum.PreCloseDelayLength = appGateSummaryEntry.triggers[gateTrg].preClose.length;
						gateSum.EnumPrePiracDelayUnit = appGateSummaryEntry.triggers[gateTrg].prePirac.unit;
						gateSum.PrePiracDelayLength = appGateSummaryEntry.triggers[gateTrg].prePirac.length;
						gateSummaries.Add(gateSum);
					}
				}
				// The table is cleared and refilled only when at least one row was built. With no
				// matching gate triggers, the stored summaries stay.
				if (gateSummaries.Count > 0)
				{
					dBFunctions.ClearTable("GateSummary");
					dBFunctions.Connection.InsertAll(gateSummaries, true);
				}
                #endregion
                
				// Commits every delete, insert and update made since BeginTransaction.
				dBFunctions.Connection.Commit();
			}
			catch (Exception ex)
			{
				// Undoes everything written since BeginTransaction. It then returns false with the
				// list of files read and the exception text.
				dBFunctions.Connection.Rollback();
				return new KeyValuePair<bool, string>(false, string.Format("Exception writing DB From Files\nProgress:\n{0}\nException:\n{1}", statusList.ToString(), ex));
			}
			// Reached only after the commit has run without an exception.
			return new KeyValuePair<bool, string>(true, string.Empty);
		}
	}
}
