/*
 * Reads a gate's auto-configuration binary and stores it as the device's GateAutoConfig row, and
 * reports how many remotes and admins the file layout allows. DbFromAutoConfig builds the file
 * reader from the shared EntryAssignment, CrcHeaderSize and folder paths, parses it, and copies
 * its fields into a new row. The only derived value is gate length. The caller gets a flag and
 * message instead of an exception.
 */
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using SmartLibrary.DB.Shared;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
	public partial class Config : Files
	{
		/// <summary>
		/// The limit is the number of entries EntryAssignment reserves for the remote file.
		/// </summary>
		public override int GetMaxRemotes()
		{
			return EntryAssignment[SmartFiles.APPREMOTE_REMOTE].entries;
		}

		/// <summary>
		/// The limit is the number of entries EntryAssignment reserves for the admin phone file.
		/// </summary>
		public override int GetMaxAdmins()
		{
			return EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries;
		}

		/// <summary>
		/// Returns (true, empty string) on success, or (false, text holding the exception) after a
		/// rollback; fromFTP only reaches ReadBytes.
		/// </summary>
		public override KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP = false)
		{
			// All table changes and the insert run in one transaction, so any failure rolls back
			// the delete as well and the previous setup record survives.
			dBFunctions.Connection.BeginTransaction();
			try
			{
				APPGATE_AUTO_CONFIG file = new APPGATE_AUTO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
				file.ReadBytes(fromFTP);
				// Only the first parsed entry is used; if it is not an APPGATE_AUTO_CONFIG, the as
				// cast yields null and the first field access throws into the catch below.
				APPGATE_AUTO_CONFIG configFile = file.FileEntries[0] as APPGATE_AUTO_CONFIG;

				// Only the saved setup of DeviceID is replaced; other devices keep their rows.
				dBFunctions.Connection.CreateTable<GateAutoConfig>();
				dBFunctions.Connection.Table<GateAutoConfig>().Delete(g => g.FkDevice == DeviceID);

				GateAutoConfig gateAutoConfig = new GateAutoConfig();
				gateAutoConfig.FkDevice = DeviceID;

				gateAutoConfig.LimitsSet = configFile.LimitsSet;
				gateAutoConfig.MagnetPresent = configFile.Magnet;

				gateAutoConfig.PositiveOpen = configFile.PositiveOpen;
				gateAutoConfig.ClosePosition = configFile.closePos;
				gateAutoConfig.OpenPosition = configFile.openPos;
				gateAutoConfig.MagnetPosition = configFile.magnetPos;
				gateAutoConfig.CloseCrawlPosition = configFile.closeCrawlPos;
				gateAutoConfig.OpenCrawlPosition = configFile.openCrawlPos;

				// Positions are counts, so the subtraction follows the opening direction to give
				// the distance between the limits: with openPos 5000 and closePos 1000 on a
				// positive-open gate, 4000 counts go to ConvertCountToMM and the result is rounded
				// to a whole number.
				if (configFile.PositiveOpen)
					gateAutoConfig.GateLength = (long)Math.Round(ConvertCountToMM((configFile.openPos - configFile.closePos)));
				else
					gateAutoConfig.GateLength = (long)Math.Round(ConvertCountToMM(configFile.closePos - configFile.openPos));

				// The remaining fields are copied unchanged from the file.
				gateAutoConfig.MaxOpenSpeed = configFile.maxOpenSpeed;
				gateAutoConfig.MaxCloseSpeed = configFile.maxCloseSpeed;

				gateAutoConfig.InputSensitivity = configFile.inputSensitivity;

				gateAutoConfig.MaxOpenTorque = configFile.maxOpenTorque;
				gateAutoConfig.AveOpenTorque = configFile.aveOpenTorque;
				gateAutoConfig.MaxCloseTorque = configFile.maxCloseTorque;
				gateAutoConfig.AveCloseTorque = configFile.aveCloseTorque;

				gateAutoConfig.MaxOpenCurrent = configFile.maxOpenCurrent;
				gateAutoConfig.AveOpenCurrent = configFile.aveOpenCurrent;
				gateAutoConfig.MaxCloseCurrent = configFile.maxCloseCurrent;
				gateAutoConfig.AveCloseCurrent = configFile.aveCloseCurrent;

				gateAutoConfig.OpenCycles = configFile.openCycles;
				gateAutoConfig.CloseCycles = configFile.closeCycles;

				gateAutoConfig.XmrX = configFile.xmrX;
				gateAutoConfig.XmrY = configFile.xmrY;
				gateAutoConfig.XmrZ = configFile.xmrZ;

				gateAutoConfig.MaxOpenSensitivity = configFile.maxOpenSensitivity;
				gateAutoConfig.MaxCloseSensitivity = configFile.maxCloseSensitivity;
				gateAutoConfig.MaxCrawlOpenSensitivity = configFile.maxCrawlOpenSensitivity;
				gateAutoConfig.MaxCrawlCloseSensitivity= configFile.maxCrawlCloseSensitivity;
				gateAutoConfig.PcmSensitivity = configFile.pcmSensitivity;
				gateAutoConfig.PomSensitivity = configFile.pomSensitivity;
				gateAutoConfig.PcmSpeed = configFile.pcmSpeed;
				gateAutoConfig.PomSpeed = configFile.pomSpeed;

				dBFunctions.Connection.Insert(gateAutoConfig);
				// Commit is reached only if every read and assignment above succeeded.
				dBFunctions.Connection.Commit();

			}
			catch (Exception e)
			{
				// Rolling back restores the row removed by the delete.
				dBFunctions.Connection.Rollback();
				return new KeyValuePair<bool, string>(false, string.Format("Exception in DbFromAutoConfig:\nException:{0}",e));

			}

			return new KeyValuePair<bool, string>(true, string.Empty);

		}

	}
}
