namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware
{
	using SmartLibrary.Firmware;

	public partial class Fw : GlobalFw
	{
		/// <summary>
		/// Upper bound on stored remotes reported for this firmware configuration; it overrides the
		/// GlobalFw value so checks against the remote count use this device's limit.
		/// </summary>
		public override int GetMaxRemotes()
		{
			// Fixed at 1500 regardless of device state, so any range check against it treats
			// indices 0 to 1499 as valid.
			return 1500;
		}

		#region enums

		/// <summary>
		/// All enums in this region take implicit sequential values starting at 0, and those
		/// numbers are the codes the device reports. Inserting, removing or reordering a member
		/// shifts every later code and misreads device data, so new members belong only just before
		/// TOTAL_NUMBER, where one exists.
		/// </summary>
		public enum APPBEAM_STATUS : byte
		{
			BOTH_MADE,		// = 0.
			BOTH_BROKEN,	// = 1.
			IRBO_BROKEN,	// = 2.
			IRBC_BROKEN,	// = 3.
			/// <summary>
			/// TOTAL_NUMBER equals the count of real states above it (4 here). It suits sizing
			/// arrays and range checks, and it is not itself a valid beam status.
			/// </summary>
			TOTAL_NUMBER,	// = 4
		}

		/// <summary>
		/// The trigger codes pair each beam with a break and a make edge. IRBO uses 0 and 1 and
		/// IRBC uses 2 and 3, so each beam's break code is even and its make code is the next odd
		/// number.
		/// </summary>
		public enum APPBEAM_TRIGGER : byte
		{
			IRBO_BREAK,	// = 0.
			IRBO_MAKE,	// = 1.
			IRBC_BREAK,	// = 2.
			IRBC_MAKE,	// = 3.
			/// <summary>
			/// Takes the value 4, the count of trigger codes, and marks the end of the valid range
			/// rather than a trigger.
			/// </summary>
			TOTAL_NUMBER,
		}

		/// <summary>
		/// The byte backing limits codes to 0 to 255. The 22 actions here plus TOTAL_NUMBER use 0
		/// to 22.
		/// </summary>
		public enum APPBUZZER_ACTION : byte
		{
			XMR_ARM,	// = 0.
			XMR_DISARM,	// = 1.
			CANCEL_AUTOCLOSE,	// = 2.
			CANCEL_PIRAC,	// = 3.
			CANCEL_BOTH,	// = 4
			ON_HOLIDAY_LOCK,    // = 5
			OFF_HOLIDAY_LOCK,   // = 6
			HOLIDAY_LOCK_PREVENTING, // = 7
			KEEP_OPEN_ON,		// = 8
			KEEP_OPEN_OFF,		// = 9.
			KEEP_OPEN_PREVENTING, // = 10.
			KEEP_OPEN_OFF_DENIED, // = 11.
			BEAM_BREAK,			// = 12.
			BEAM_MAKE,			// = 13.
			BEAM_PREVENTING_ACTION, // = 14.
			PIRAC_OVERRIDE,		// = 15.
			PIRAC_CLOSE,		// = 16.
			AUTOCLOSE_CLOSE,	// = 17.
			AUTOCLOSE_OVERRIDE, // = 18.
			REMOTE_BATTERY_LOW, // = 19.
			IRB_ARM,			// = 20.
			IRB_DISARM,			// = 21.
			/// <summary>
			/// Takes the value 22, the number of buzzer actions, and is not an action itself.
			/// </summary>
			TOTAL_NUMBER,
		}

		/// <summary>
		/// The numeric order runs opposite to urgency: HIGH is 0 and LOW is 2. A numeric comparison
		/// where "greater" means "more urgent" gets the order backwards.
		/// </summary>
		public enum APPEVENT_PRIORITY : byte
		{
			HIGH,	// = 0.
			NORMAL, // = 1.
			LOW,	// = 2.
		}

		/// <summary>
		/// There is no TOTAL_NUMBER member here. Any range check has to use CUSTOM (3) as the last
		/// valid value.
		/// </summary>
		public enum APPGATE_LIMITS_LEVEL : byte
		{
			LOW,	// = 0.
			MEDIUM, // = 1.
			HIGH,	// = 2.
			CUSTOM, // = 3.
		}

		/// <summary>
		/// Codes 0 to 7 with no count member. A byte read from the device above 7 still casts to
		/// this type, but it matches no named mode.
		/// </summary>
		public enum APPGATE_MODE : byte
		{
			SAFE,			// = 0.
			NORMAL,			// = 1.
			SETTING_LIMITS, // = 2.
			FACTORY,		// = 3.
			DYNO,			// = 4.
			OPTIMISE,		// = 5.
			BOOTLOAD_MC,	// = 6.
			DIAG,			// = 7.
		}

		/// <summary>
		/// The order runs from no sensor (0) to a sensor with a valid origin (3). Only
		/// SENSOR_AND_VALID indicates a usable origin.
		/// </summary>
		public enum APPGATE_ORIGIN : byte
		{
			NO_SENSOR,			// = 0.
			SENSOR_BUT_NO_ORIGIN, // = 1.
			SENSOR_BUT_INVALID,	// = 2.
			SENSOR_AND_VALID,	// = 3.
		}

		/// <summary>
		/// RETRACT_OPEN and RETRACT_CLOSE follow the three basic run types, so the basic types keep
		/// codes 0 to 2.
		/// </summary>
		public enum APPGATE_RUN_TYPE : byte
		{
			OPEN,           // = 0.
			CLOSE,          // = 1.
			STOP,           // = 2. Note this can be MOVE_TO_RETRACT as well, since retraction is a form of STOP on Gate Config V5
			RETRACT_OPEN,   // = 3. Network Card indication
			RETRACT_CLOSE,  // = 4. Network Card indication
		}

		/// <summary>
		/// This type has a single member with code 0, so 0 is the only named test type.
		/// </summary>
		public enum APPGATE_TEST_TYPE : byte
		{
			ALL_GATE_ACTIONS,	// = 0. Early sample runs do not have a test end event, they just stop after the test is exited.
		}

		[System.Serializable]
		public enum APPLCD_BUTTONS : byte
		{
			/// <summary>
			/// The button codes 0 to 3 follow the order listed, and TOTAL_NUMBER (4) gives the
			/// button count.
			/// </summary>
			MIDDLE_OBLONG, // = 0.
			ARROW_UP, // = 1.
			ARROW_DOWN,// = 2.
			CIRCLE_ENTER, // = 3.
			TOTAL_NUMBER, // = 4.
		}

		/// <summary>
		/// The battery levels are ordered by severity, from GOOD (0) through LOW (1) to CRITICAL
		/// (2). A numeric "greater than" test therefore reads as "worse than".
		/// </summary>
		public enum APPPOWER_BATTERY : byte
		{
			GOOD,	// = 0.
			LOW,	// = 1.
			CRITICAL,// = 2.
			TOTAL_NUMBER,// = 3.
		}

		/// <summary>
		/// UNKNOWN and PSU_COMMS_OFF come after the measured levels, so a check such as "value
		/// &gt;= LOW" also catches these non-measurement states.
		/// </summary>
		public enum APPPOWER_DISPLAY_STATUS : byte
		{
			NORMAL,			// = 0.
			LOW,			// = 1.
			UNKNOWN,		// = 2.
			PSU_COMMS_OFF,	// = 3.
			TOTAL_NUMBER,	// = 4.
		}

		/// <summary>
		/// This is a two-state power status whose TOTAL_NUMBER is 2. It is kept as a separate type
		/// from APPPOWER_DISPLAY_STATUS, so values from one do not cast meaningfully to the other.
		/// </summary>
		public enum APPPOWER_STATUS : byte
		{
			NORMAL, // = 0.
			LOW,	// = 1.
			TOTAL_NUMBER,// = 2.
		}

		/// <summary>
		/// TEST (3) follows the three real sensitivity levels. Code that treats the value as an
		/// ordered level has to exclude it.
		/// </summary>
		public enum APPXMR_SENSITIVITY : byte
		{
			LOW,	// = 0.
			MEDIUM, // = 1.
			HIGH,	// = 2.
			TEST,	// = 3.
		}

		/// <summary>
		/// Log indicator codes are backed by ushort because the range passes 255. The codes are
		/// implicit, and the trailing "= n" comments record them, so they must stay in step with
		/// the member order.
		/// </summary>
		public enum INFRALOG_IND : ushort
		{
			/// <summary>
			/// Codes 0 to 168 are the base indicators. Later entries with CRIT, ERROR, WARN, INFO
			/// or DEBUG suffixes are separate codes, not flags combined with these, so a severity
			/// cannot be derived by arithmetic on a base code.
			/// </summary>
			TEMPLATE,						// = 0 // Boot loader.
			BOOTLOAD,						// = 1 // Boot loader.
			BOOTLOAD_DEBUG,					// = 2 // Boot loader.
			BOOTLOAD_EXTRA,					// = 3 // Boot loader.
			BLE_BOOTLOAD,						// = 4 // Bluetooth.
			BLE_BOOTLOAD_EXTRA,				// = 5 // Bluetooth.
			RTOS_INIT,						// = 6 // RTOS watermark.
			RTOS_WATERMARK,					// = 7 // RTOS watermark.
			RTOS_HEAP_SIZE,					// = 8 // RTOS watermark.
			RTOS_WATERMARK_EXTRA,				// = 9 // RTOS watermark.
			RTOS_ERROR,						// = 10. // RTOS priority.
			RTOS_DEBUG,						// = 11. // RTOS priority.
			RTOS_EXTRA,						// = 12 // RTOS priority.
			MACHINE_EVENT,						// = 13 // Gate control machine.
			MACHINE_TRIGGER,					// = 14 // Gate control machine.
			MACHINE_SPLIT_ACTION,				// = 15 // Gate control machine.
			MACHINE_DEBUG,						// = 16 // Gate control machine.
			MACHINE_EXTRA,						// = 17 // Gate control machine.
			DEVICE_VERSION,					// = 18 // Device version parameters.
			WATCHDOG,							// = 19 // Watchdog.
			WATCHDOG_FORCED,					// = 20 // Watchdog.
			WATCHDOG_DEBUG,					// = 21 // Watchdog.
			WATCHDOG_EXTRA,					// = 22 // Watchdog.
			IPPMM,							// = 23 // Intra processor pulse (message manager).
			IPPMM_DEBUG,						// = 24 // Intra processor pulse (message manager).
			IPPMM_EXTRA,						// = 25 // Intra processor pulse (message manager).
			IPPS,								// = 26 // Intra processor pulse (service).
			IPPS_DEBUG,						// = 27 // Intra processor pulse (service).
			IPPS_EXTRA,						// = 28 // Intra processor pulse (service).
			CORE_RST_WDG,						// = 29 // Core reset.
			CORE_RST_LPW,						// = 30 // Core reset.
			CORE_RST_PIN,						// = 31 // Core reset.
			CORE_RST_POR,						// = 32 // Core reset.
			CORE_RST_SW,						// = 33 // Core reset.
			CORE_RST_BO,						// = 34 // Core reset.
			PSU_RST_WDG,						// = 35 // PSU reset.
			PSU_RST_LPW,						// = 36 // PSU reset.
			PSU_RST_PIN,						// = 37 // PSU reset.
			PSU_RST_POR,						// = 38 // PSU reset.
			PSU_RST_SW,						// = 39 // PSU reset.
			PSU_RST_BO,						// = 40 // PSU reset.
			PSU_RST_OB,						// = 41 // PSU reset.
			PSU_RST_FIREWALL,					// = 42 // PSU reset.
			MC_RST_WDG,						// = 43 // Motor controller reset.
			MC_RST_LPW,						// = 44 // Motor controller reset.
			MC_RST_PIN,						// = 45 // Motor controller reset.
			MC_RST_POR,						// = 46 // Motor controller reset.
			MC_RST_SW,						// = 47 // Motor controller reset.
			MC_RST_BO,						// = 48 // Motor controller reset.
			MC_RST_OB,						// = 49 // Motor controller reset.
			MC_RST_V18,						// = 50 // Motor controller reset.
			/// <summary>
			/// The Bluetooth reset codes 51 to 59 carry no group comment but still occupy positions
			/// in the sequence, so later codes depend on all nine staying in place.
			/// </summary>
			BLUETOOTH_RST_POR,					// = 51
			BLUETOOTH_RST_PIN,					// = 52
			BLUETOOTH_RST_WDG,					// = 53
			BLUETOOTH_RST_SW,					// = 54
			BLUETOOTH_RST_LOCKUP,				// = 55
			BLUETOOTH_RST_OFF,					// = 56
			BLUETOOTH_RST_LPCOMP,				// = 57
			BLUETOOTH_RST_DIF,					// = 58
			BLUETOOTH_RST_NFC,					// = 59
			SYSFILE_INIT_DIR,						// = 60 // Initialise.
			SYSFILE_INIT_FILE,						// = 61 // Initialise.
			SYSFILE_FILE_SYSTEM,					// = 62 // Initialise.
			SYSFILE_EM_COMPRESS,					// = 63 // Initialise.
			SYSFILE_OPEN,							// = 64 // Open.
			SYSFILE_CLOSE,							// = 65 // Close.
			SYSFILE_WRITE,							// = 66 // Write.
			SYSFILE_READ,							// = 67 // Read.
			SYSFILE_DEBUG,							// = 68 // Filing system debug.
			SYSFILE_EXTRA,							// = 69 // Filing system debug.
			REMOTE_PACKET_RECV,					// = 70 // Remote control.
			REMOTE_BATT_LOW,						// = 71 // Remote control.
			REMOTE_ADD,							// = 72 // Remote control.
			REMOTE_ADD_FAIL,						// = 73 // Remote control.
			REMOTE_CLONED,							// = 74 // Remote control.
			REMOTE_DELETE,							// = 75 // Remote control.
			REMOTE_DELETE_FAIL,					// = 76 // Remote control.
			REMOTE_DELETE_BUTTON,					// = 77 // Remote control.
			REMOTE_TRIGGER,						// = 78 // Remote control.
			REMOTE_TRIGGER_ENG,					// = 79 // Remote control.
			REMOTE_PANIC,							// = 80 // Remote control.
			REMOTE_DEBUG,							// = 81 // Remote control.
			REMOTE_EXTRA,							// = 82 // Remote control.
			BEAM_TRIGGER,							// = 83 // Safety beam.
			BEAM_TEST_PASSED,						// = 84 // Safety beam.
			BEAM_TEST_FAILED,						// = 85 // Safety beam.
			BEAM_DEBUG,							// = 86 // Safety beam.
			BEAM_EXTRA,							// = 87 // Safety beam.
			GATE_EMERGENCY_STOP,					// = 88 // Gate controller.
			GATE_REPORT,							// = 89 // Gate controller.
			GATE_ACTION,							// = 90 // Gate controller.
			GATE_ORIGIN,							// = 91 // Gate controller.
			GATE_OVERRIDE,							// = 92 // Gate controller.
			GATE_STATE,							// = 93 // Gate controller.
			GATE_SET_LIMITS,						// = 94 // Gate controller.
			GATE_SAFE_MODE,						// = 95 // Gate controller.
			GATE_COMMAND_RESULT,					// = 96 // Gate controller.
			GATE_DEBUG,							// = 97 // Gate controller.
			GATE_EXTRA,							// = 98 // Gate controller.
			INPUT,							// = 99 // Input & output.
			INPUT_BLANKING_FILTER,					// = 100 // Input & output.
			OUTPUT,							// = 101 // Input & output.
			IO_CONFIG,							// = 102 // Input & output.
			IO_DEBUG,							// = 103 // Input & output.
			IO_EXTRA,							// = 104 // Input & output.
			LCD_ADMIN,							// = 105 // LCD display.
			LCD_BUTTON,							// = 106 // LCD display.
			LCD_EVENT,							// = 107 // LCD display.
			LCD_IO_STATE,							// = 108 // LCD display.
			LCD_SCREEN,							// = 109 // LCD display.
			LCD_DEBUG,							// = 110 // LCD display.
			LCD_EXTRA,							// = 111 // LCD display.
			PHONE_ADMIN,							// = 112 // Remote comms.
			PHONE_USER,							// = 113 // Remote comms.
			PHONE_DEBUG,							// = 114 // Remote comms.
			PHONE_EXTRA,							// = 115 // Remote comms.
			POWER_GENERAL,							// = 116 // Power management.
			POWER_ENG,							// = 117 // Power management.
			POWER_DEBUG,							// = 118 // Power management.
			POWER_EXTRA,							// = 119 // Power management.
			TIME,							// = 120 // Time management.
			CENT_TIME,							// = 121 // Time management.
			CENT_TIME_ENG,							// = 122 // Time management.
			TIME_DEBUG,							// = 123 // Time management.
			TIME_EXTRA,							// = 124 // Time management.
			XMR,							// = 125 // Movement.
			XMR_DEBUG,							// = 126 // Movement.
			XMR_EXTRA,							// = 127 // Movement.
			BUZZER,							// = 128 // Buzzer.
			BUZZER_DEBUG,							// = 129 // Buzzer.
			BUZZER_EXTRA,							// = 130 // Buzzer.
			CONFIG,							// = 131 // Configuration.
			CONFIG_DEBUG,							// = 132 // Configuration.
			CONFIG_EXTRA,							// = 133 // Configuration.
			DIAGNOSTICS_HEALTH,					// = 134 // Diagnostics.
			DIAGNOSTICS_SELF_TEST,					// = 135 // Diagnostics.
			DIAGNOSTICS_DEBUG,					// = 136 // Diagnostics.
			DIAGNOSTICS_EXTRA,					// = 137 // Diagnostics.
			TRANSFER_PROTO,						// = 138 // File transfer.
			TRANSFER_DEBUG,						// = 139 // File transfer.
			TRANSFER_EXTRA,						// = 140 // File transfer.
			/// <summary>
			/// Code 141 sits between the file-transfer group and the gate control group. Moving it
			/// would renumber every entry from 142 onward.
			/// </summary>
			GATE_MC_START_UP,						// = 141
			RESET_OPEN_CALIBRATION,				// = 142. // Gate control machine.
			RESET_CLOSE_CALIBRATION,				// = 143. // Gate control machine.
			DECREMENT_OPEN_CALIBRATION,			// = 144. // Gate control machine.
			DECREMENT_CLOSE_CALIBRATION,			// = 145. // Gate control machine.
			ENTER_LOST,							// = 146. // Gate control machine.
			EXIT_LOST,								// = 147. // Gate control machine.
			UPDATE_GATE_ACTION_OUT_OF_LOST,		// = 148. // Gate control machine.
			UPDATE_GATE_MODE,						// = 149. // Gate control machine.
			UPDATE_LIMIT_STATE,					// = 150. // Gate control machine.
			FAIL_SEMAPHORE_MOTOR_CONFIG,			// = 151 // Gate control machine.
			UPDATE_AUTO_CONFIG,					// = 152 // Gate control machine.
			NOTIFICATION_ON,						// = 153 // Gate control machine.
			NOTIFICATION_OFF,						// = 154 // Gate control machine.
			COLLISION,							// = 155 // Gate control machine.
			RELIABLE_POS_UPDATE,					// = 156 // Gate control machine.
			OPEN_WRONG_DIR,						// = 157 // Gate control machine.
			ALREADY_OPEN,							// = 158 // Gate control machine.
			CLOSE_WRONG_DIR,						// = 159 // Gate control machine.
			ALREADY_CLOSED,						// = 160 // Gate control machine.
			STATIONARY_STATE,						// = 161 // Gate control machine.
			EXIT_LIMITS,							// = 162 // Gate control machine.
			GATE_SAFE_FLAG_EVENT,					// = 163 // Gate control machine.
			STOP_MC_HEART_BEAT,					// = 164 // Gate control machine.
			START_MC_HEART_BEAT,					// = 165 // Gate control machine.
			GATE_STATUS_CONDITION_BUT_INVALID,		// = 166 // Gate control machine.
			GATE_POSITION_STATUS,					// = 167 // Gate control machine.
			PHONE_TRIGGER,							// = 168 // Remote comms.
			/// <summary>
			/// From here the severity-qualified codes begin, and each base group repeats in roughly
			/// the same order as the base codes above.
			/// </summary>
			BOOTLOAD_CRIT,							// = 169 // Boot loader.
			BOOTLOAD_ERROR,							// = 170 // Boot loader.
			BOOTLOAD_WARN,							// = 171 // Boot loader.
			BOOTLOAD_INFO,							// = 172 // Boot loader.
			BLE_BOOTLOAD_CRIT,					// = 173 // BLE_Bootload.
			BLE_BOOTLOAD_ERROR,					// = 174 // BLE_Bootload.
			BLE_BOOTLOAD_WARN,					// = 175 // BLE_Bootload.
			BLE_BOOTLOAD_INFO,					// = 176 // BLE_Bootload.
			BLE_BOOTLOAD_DEBUG,					// = 177 // BLE_Bootload.
			RTOS_WATERMARK_CRIT,					// = 178 // RTOS_Watermark.
			RTOS_WATERMARK_INFO,					// = 179 // RTOS_Watermark.
			RTOS_CRIT,								// = 180 // RTOS_Priority.
			RTOS_WARN,								// = 181 // RTOS_Priority.
			RTOS_INFO,								// = 182 // RTOS_Priority.
			MACHINE_EVENT_CRIT,					// = 183 // Gate control machine.
			MACHINE_EVENT_ERROR,					// = 184 // Gate control machine.
			MACHINE_EVENT_WARN,					// = 185 // Gate control machine.
			MACHINE_EVENT_INFO,					// = 186 // Gate control machine.
			MACHINE_EVENT_DEBUG,					// = 187 // Gate control machine.
			MACHINE_TRIGGER_CRIT,					// = 188 // Gate control machine.
			MACHINE_TRIGGER_ERROR,				// = 189 // Gate control machine.
			MACHINE_TRIGGER_WARN,					// = 190 // Gate control machine.
			MACHINE_TRIGGER_INFO,					// = 191 // Gate control machine.
			MACHINE_TRIGGER_DEBUG,				// = 192 // Gate control machine.
			MACHINE_SPLIT_ACT_INFO,				// = 193 // Gate control machine.
			DEVICE_VERSION_INFO,					// = 194 // Device version parameters.
			WATCHDOG_CRIT,							// = 195 // Watchdog.
			WATCHDOG_ERROR,						// = 196 // Watchdog.
			WATCHDOG_WARN,						// = 197 // Watchdog.
			WATCHDOG_INFO,						// = 198 // Watchdog.
			IPPMM_CRIT,							// = 199 // Intra processor pulse (message manager).
			IPPMM_ERROR,							// = 200 // Intra processor pulse (message manager).
			IPPMM_WARN,							// = 201 // Intra processor pulse (message manager).
			IPPMM_INFO,							// = 202 // Intra processor pulse (message manager).
			IPPS_CRIT,							// = 203 // Intra processor pulse (service).
			IPPS_ERROR,							// = 204 // Intra processor pulse (service).
			IPPS_WARN,							// = 205 // Intra processor pulse (service).
			IPPS_INFO,							// = 206 // Intra processor pulse (service).
			CORE_RST_PIN_INFO,						// = 207 // Core reset.
			CORE_RST_PIN_CRIT,						// = 208 // Core reset.
			CORE_RST_POR_INFO,						// = 209 // Core reset.
			CORE_RST_POR_CRIT,						// = 210 // Core reset.
			SYSFILE_INI_DIR_CRIT,					// = 211 // sysfileInitDir.
			SYSFILE_INI_DIR_ERROR,				// = 212 // sysfileInitDir.
			SYSFILE_INI_DIR_WARN,					// = 213 // sysfileInitDir.
			SYSFILE_INI_DIR_INFO,					// = 214 // sysfileInitDir.
			SYSFILE_INI_DIR_DEBUG,				// = 215 // sysfileInitDir.
			SYSFILE_INI_FILE_CRIT,				// = 216 // sysfileInitFile.
			SYSFILE_INI_FILE_ERROR,				// = 217 // sysfileInitFile.
			SYSFILE_INI_FILE_WARN,				// = 218 // sysfileInitFile.
			SYSFILE_INI_FILE_INFO,				// = 219 // sysfileInitFile.
			SYSFILE_INI_FILE_DEBUG,				// = 220 // sysfileInitFile.
			SYSFILE_FILE_SYS_INFO,				// = 221 // sysfileFileSystem.
			SYSFILE_EM_COMP_CRIT,					// = 222 // sysfileEMcompress.
			SYSFILE_EM_COMP_ERROR,				// = 223 // sysfileEMcompress.
			SYSFILE_EM_COMP_WARN,					// = 224 // sysfileEMcompress.
			SYSFILE_EM_COMP_INFO,					// = 225 // sysfileEMcompress.
			SYSFILE_EM_COMP_DEBUG,				// = 226 // sysfileEMcompress.
			SYSFILE_OPEN_ERROR,					// = 227 // sysfileOpen.
			SYSFILE_OPEN_INFO,					// = 228 // sysfileOpen.
			SYSFILE_CLOSE_ERROR,					// = 229 // sysfileClose.
			SYSFILE_CLOSE_INFO,					// = 230 // sysfileClose.
			SYSFILE_WRITE_CRIT,					// = 231 // sysfileWrite.
			SYSFILE_WRITE_ERROR,					// = 232 // sysfileWrite.
			SYSFILE_WRITE_WARN,					// = 233 // sysfileWrite.
			SYSFILE_WRITE_INFO,					// = 234 // sysfileWrite.
			SYSFILE_WRITE_DEBUG,					// = 235 // sysfileWrite.
			SYSFILE_READ_CRIT,					// = 236 // sysfileRead.
			SYSFILE_READ_ERROR,					// = 237 // sysfileRead.
			SYSFILE_READ_WARN,					// = 238 // sysfileRead.
			SYSFILE_READ_INFO,					// = 239 // sysfileRead.
			SYSFILE_READ_DEBUG,					// = 240 // sysfileRead.
			REMOTE_PACKET_RECV_INFO,				// = 241 // Remote control.
			REMOTE_BATT_LOW_WARN,					// = 242 // Remote control.
			REMOTE_ADD_ERROR,						// = 243 // Remote control.
			REMOTE_ADD_INFO,						// = 244 // Remote control.
			REMOTE_CLONED_ERROR,					// = 245 // Remote control.
			REMOTE_CLONED_INFO,					// = 246 // Remote control.
			REMOTE_DELETE_ERROR,					// = 247 // Remote control.
			REMOTE_DELETE_INFO,					// = 248 // Remote control.
			REMOTE_DEL_BUT_ERROR,					// = 249 // Remote control.
			REMOTE_DEL_BUT_INFO,					// = 250 // Remote control.
			REMOTE_TRIGGER_INFO,					// = 251 // Remote control.
			REMOTE_PANIC_ERROR,					// = 252 // Remote control.
			REMOTE_PANIC_INFO,					// = 253 // Remote control.
			BEAM_TRIGGER_CRIT,					// = 254 // Safety beams.
			BEAM_TRIGGER_ERROR,					// = 255 // Safety beams.
			BEAM_TRIGGER_WARN,					// = 256 // Safety beams.
			BEAM_TRIGGER_INFO,					// = 257 // Safety beams.
			BEAM_TRIGGER_DEBUG,					// = 258 // Safety beams.
			BEAM_TEST_PASSED_INFO,					// = 259 // Safety beams.
			BEAM_TEST_FAILED_CRIT,					// = 260 // Safety beams.
			GATE_E_STOP_CRIT,						// = 261 // Gate controller.
			GATE_E_STOP_ERROR,					// = 262 // Gate controller.
			GATE_E_STOP_WARN,						// = 263 // Gate controller.
			GATE_E_STOP_INFO,						// = 264 // Gate controller.
			GATE_E_STOP_DEBUG,					// = 265 // Gate controller.
			GATE_REPORT_INFO, 					// = 266 // Gate controller.
			GATE_ACTION_CRIT, 					// = 267 // Gate controller.
			GATE_ACTION_ERROR,					// = 268 // Gate controller.
			GATE_ACTION_WARN, 					// = 269 // Gate controller.
			GATE_ACTION_INFO, 					// = 270 // Gate controller.
			GATE_ACTION_DEBUG,					// = 271 // Gate controller.
			GATE_ORIGIN_INFO, 					// = 272 // Gate controller.
			GATE_OVERRIDE_CRIT,					// = 273 // Gate controller.
			GATE_OVERRIDE_ERROR,					// = 274 // Gate controller.
			GATE_OVERRIDE_WARN,					// = 275 // Gate controller.
			GATE_OVERRIDE_INFO,					// = 276 // Gate controller.
			GATE_OVERRIDE_DEBUG,					// = 277 // Gate controller.
			GATE_STATE_INFO,						// = 278 // Gate controller.
			GATE_SET_LIMITS_CRIT,					// = 279 // Gate controller.
			GATE_SET_LIMITS_ERROR,				// = 280 // Gate controller.
			GATE_SET_LIMITS_WARN,					// = 281 // Gate controller.
			GATE_SET_LIMITS_INFO,					// = 282 // Gate controller.
			GATE_SET_LIMITS_DEBUG,				// = 283 // Gate controller.
			GATE_SAFE_MODE_CRIT,					// = 284 // Gate controller.
			GATE_SAFE_MODE_ERROR,					// = 285 // Gate controller.
			GATE_SAFE_MODE_WARN,					// = 286 // Gate controller.
			GATE_SAFE_MODE_INFO,					// = 287 // Gate controller.
			GATE_SAFE_MODE_DEBUG,					// = 288 // Gate controller.
			GATE_CMD_RES_CRIT,					// = 289 // Gate controller.
			GATE_CMD_RES_ERROR,					// = 290 // Gate controller.
			GATE_CMD_RES_WARN,					// = 291 // Gate controller.
			GATE_CMD_RES_INFO,					// = 292 // Gate controller.
			GATE_CMD_RES_DEBUG,					// = 293 // Gate controller.
			INPUT_CRIT,							// = 294 // Input & output.
			INPUT_ERROR,							// = 295 // Input & output.
			INPUT_WARN,							// = 296 // Input & output.
			INPUT_INFO,							// = 297 // Input & output.
			/// <summary>
			/// The member is spelled INPUT_DEUG and its code is 298. Renaming it in code leaves the
			/// code unchanged but breaks any text matched by member name.
			/// </summary>
			INPUT_DEUG,							// = 298 // Input & output.
			INPUT_BLANK_FILTER_INFO,				// = 299 // Input & output.
			OUTPUT_CRIT,							// = 300 // Input & output.
			OUTPUT_ERROR,							// = 301 // Input & output.
			OUTPUT_WARN,							// = 302 // Input & output.
			OUTPUT_INFO,							// = 303 // Input & output.
			OUTPUT_DEBUG,							// = 304 // Input & output.
			IO_CONFIG_INFO,						// = 305 // Input & output.
			LCD_ADMIN_CRIT,						// = 306 // LCD display.
			LCD_ADMIN_ERROR,						// = 307 // LCD display.
			LCD_ADMIN_WARN,						// = 308 // LCD display.
			LCD_ADMIN_INFO,						// = 309 // LCD display.
			LCD_ADMIN_DEBUG,						// = 310 // LCD display.
			LCD_BUTTON_DEBUG,						// = 311 // LCD display.
			LCD_EVENT_CRIT,						// = 312 // LCD display.
			LCD_EVENT_ERROR,						// = 313 // LCD display.
			LCD_EVENT_WARN,						// = 314 // LCD display.
			LCD_EVENT_INFO,						// = 315 // LCD display.
			LCD_EVENT_DEBUG,						// = 316 // LCD display.
			LCD_IO_STATE_DEBUG,					// = 317 // LCD display.
			LCD_SCREEN_DEBUG,						// = 318 // LCD display.
			PHONE_ADMIN_CRIT,						// = 319 // Remote comms.
			PHONE_ADMIN_ERROR,					// = 320 // Remote comms.
			PHONE_ADMIN_WARN,						// = 321 // Remote comms.
			PHONE_ADMIN_INFO,						// = 322 // Remote comms.
			PHONE_ADMIN_DEBUG,					// = 323 // Remote comms.
			PHONE_USER_CRIT,						// = 324 // Remote comms.
			PHONE_USER_ERROR,						// = 325 // Remote comms.
			PHONE_USER_WARN,						// = 326 // Remote comms.
			PHONE_USER_INFO,						// = 327 // Remote comms.
			PHONE_USER_DEBUG,						// = 328 // Remote comms.
			POWER_CRIT,							// = 329 // Power management.
			POWER_ERROR,							// = 330 // Power management.
			POWER_WARN,							// = 331 // Power management.
			POWER_INFO,							// = 332 // Power management.
			TIME_CRIT,							// = 333 // Time management.
			TIME_ERROR,							// = 334 // Time management.
			TIME_WARN,							// = 335 // Time management.
			TIME_INFO,							// = 336 // Time management.
			CENT_TIME_CRIT,						// = 337 // Time management.
			CENT_TIME_ERROR,						// = 338 // Time management.
			CENT_TIME_WARN,						// = 339 // Time management.
			CENT_TIME_INFO,						// = 340 // Time management.
			CENT_TIME_DEBUG,						// = 341 // Time management.
			XMR_CRIT,							// = 342 // Movement.
			XMR_ERROR,							// = 343 // Movement.
			XMR_WARN,							// = 344 // Movement.
			XMR_INFO,								// = 345 // Movement.
			BUZZER_CRIT,							// = 346 // Buzzer.
			BUZZER_ERROR,							// = 347 // Buzzer.
			BUZZER_WARN,							// = 348 // Buzzer.
			BUZZER_INFO,							// = 349 // Buzzer.
			CONFIG_CRIT,							// = 350 // Configuration.
			CONFIG_ERROR,							// = 351 // Configuration.
			CONFIG_WARN,							// = 352 // Configuration.
			CONFIG_INFO,							// = 353 // Configuration.
			DIAG_HEALTH_CRIT,						// = 354 // Diagnostics.
			DIAG_HEALTH_ERROR,					// = 355 // Diagnostics.
			DIAG_HEALTH_WARN,						// = 356 // Diagnostics.
			DIAG_HEALTH_INFO,						// = 357 // Diagnostics.
			DIAG_HEALTH_DEBUG,					// = 358 // Diagnostics.
			DIAG_SELF_TEST_CRIT,					// = 359 // Diagnostics.
			DIAG_SELF_TEST_ERROR,					// = 360 // Diagnostics.
			DIAG_SELF_TEST_WARN,					// = 361 // Diagnostics.
			DIAG_SELF_TEST_INFO,					// = 362 // Diagnostics.
			DIAG_SELF_TEST_DEBUG,					// = 363 // Diagnostics.
			TRANSFER_PROTO_CRIT,					// = 364 // File transfer.
			TRANSFER_PROTO_ERROR,					// = 365 // File transfer.
			TRANSFER_PROTO_WARN,					// = 366 // File transfer.
			TRANSFER_PROTO_INFO,					// = 367 // File transfer.
			TRANSFER_PROTO_DEBUG,					// = 368 // File transfer.
			GATE_MC_START_UP_DEBUG,				// = 369
			RESET_OPEN_CALIB_DEBUG,				// = 370. // Gate control machine.
			RESET_CLOSE_CALIB_DEBUG,				// = 371. // Gate control machine.
			DEC_OPEN_CALIB_DEBUG,					// = 372. // Gate control machine.
			DEC_CLOSE_CALIB_DEBUG,				// = 373. // Gate control machine.
			ENTER_LOST_WARN,						// = 374. // Gate control machine.
			EXIT_LOST_WARN,						// = 375. // Gate control machine.
			UPD_GATE_ACT_OUT_OF_LOST_DEBUG,		// = 376. // Gate control machine.
			UPD_GATE_MODE_INFO,					// = 377. // Gate control machine.
			UPD_LIMIT_STATE_INFO,					// = 378. // Gate control machine.
			UPD_AUTO_CONF_ERROR,					// = 379 // Gate control machine.
			UPD_AUTO_CONF_INFO,   				// = 380 // Gate control machine.
			NOTIFICATION_ON_ERROR, 				// = 381    // Gate control machine...told alarm to turn on, but it's failed.
			NOTIFICATION_ON_INFO, 				// = 382    // Gate control machine...told alarm to turn on, and its turning on.
			NOTIFICATION_OFF_ERROR, 				// = 383    // Gate control machine...told alarm to turn off, but it's failed.
			NOTIFICATION_OFF_INFO, 				// = 384    // Gate control machine...told alarm to turn off, and its turning off.
			COLLISION_CRIT,						// = 385    // Gate control machine, a potentially hazardous incident.
			COLLISION_ERROR,						// = 386    // Gate control machine, the motor reversed due to collision condition.
			COLLISION_WARN,						// = 387    // Gate control machine, main collision entry event.
			COLLISION_INFO,						// = 388    // Gate control machine, information on the collision detection process.
			COLLISION_DEBUG,						// = 389    // Gate control machine, debugging mode for the obstruction detection.
			RELIABLE_POS_UPD_INFO,				// = 390    // Gate control machine, updating our position and reliability.
			OPEN_WRONG_DIR_WARN,					// = 391    // Gate control machine, trying an open when moving closed.
			ALREADY_OPEN_WARN,					// = 392    // Gate control machine, trying to open when fully open.
			CLOSE_WRONG_DIR_WARN,					// = 393    // Gate control machine, trying a close when moving open.
			ALREADY_CLOSED_WARN,					// = 394    // Gate control machine, trying to close when fully closed.
			STATIONARY_STATE_INFO,				// = 395    // Gate control machine, helps clarify the motor state.
			EXIT_LIMITS_CRIT,						// = 396    // Gate control machine, chose that exit limits is out of range set within Gate Config V5.
			EXIT_LIMITS_ERROR,					// = 397    // Gate control machine, changed exit limits but failed.
			EXIT_LIMITS_WARN,						// = 398    // Gate control machine, changed exit limits setting and entering exit limits.
			EXIT_LIMITS_INFO,						// = 399    // Gate control machine, changed exit limits setting and exitting exit limits.
			EXIT_LIMITS_DEBUG,					// = 400    // Gate control machine.
			GATE_SAFE_FLAG_INFO,					// = 401    // Gate control machine.
			STOP_MC_HB_INFO,						// = 402    // Gate control machine.
			START_MC_HB_INFO,						// = 403    // Gate control machine.
			GATE_STATUS_COND_BUT_INV_ERROR,		// = 404    // Gate control machine.
			GATE_POS_STATUS_INFO,					// = 405    // Gate control machine.
			PHONE_TRIGGER_INFO,					// = 406    // Remote comms.
			/// <summary>
			/// Codes from 407 onward have no group comments. Their values still come only from
			/// their position.
			/// </summary>
			UPDATE_GATE_START_UP,					// = 407
			GATE_STATUS_CRIT,						// = 408
			GATE_STATUS_ERROR,					// = 409
			GATE_STATUS_WARN,						// = 410
			GATE_STATUS_INFO,						// = 411
			GATE_STATUS_DEBUG,					// = 412
			ORIGIN_MISSING,						// = 413
			ORIGIN_SENSED,						// = 414
			UNEXPECTED_ORIGIN,					// = 415
			MIC_CRIT, 							// = 416
			MIC_ERROR,							// = 417
			MIC_WARN, 							// = 418
			MIC_INFO, 							// = 419
			MIC_DEBUG,							// = 420
			COLLISION_PAST_ENDSTOP,				// = 421
			ENDSTOP_COLLISION,					// = 422
			COLLISION_POS,						// = 423
			USER_LOG_FULL_CRIT,					// = 424
			ENG_LOG_FULL_CRIT,					// = 425
			REMOTE_INFO,							// = 426
			REMOTE_WARN,							// = 427
			REMOTE_ERROR, 						// = 428
			REMOTE_CRIT,							// = 429
			GATE_RETRACT_WHILE_MOVING,			// = 430
			GATE_ORIGIN_WARN,						// = 431
			EVENT_GATE_STATUS,					// = 432
			EVENT_BEAM_STATUS,					// = 433
			START_PRE_CLOSE_TIMER,				// = 434
			CANCEL_PRE_CLOSE_TIMER,				// = 435
			GATE_CLEAR_WARN,						// = 436
			PARTIAL_FILE_CORRUPTION,				// = 437
			BEAM_IRBC_BREAK, 						// = 438
			BEAM_IRBC_MAKE,						// = 439
			BEAM_IRBO_BREAK,						// = 440
			BEAM_IRBO_MAKE,						// = 441
			GATE_STATE_OPEN,						// = 442
			GATE_STATE_OPENING,					// = 443
			GATE_STATE_CLOSED,					// = 444
			GATE_STATE_CLOSING,					// = 445
			GATE_STATE_OPEN_PARTLY,				// = 446
			GATE_STATE_CLOSED_PARTLY,				// = 447
			GATE_STATE_LOST,						// = 448
			ALARM_ARMED, 							// = 449
			ALARM_DISARMED,						// = 450
			ALARM_TRIGGERED,						// = 451
			ALARM_CLEARED,						// = 452
			RECALIBRATE_END_STOP,					// = 453
			BEAM_TEST,                                // = 454
			SLIPPAGE,                                 // = 455
			BATTERY_TEST,                             // = 456
			LENGTH_TEST,                              // = 457
			DIAGNOSTIC_TEST,                          // = 458
			IO_LOOP_TEST,                             // = 459
			SOURCE_12V_TEST,                          // = 460
			SOURCE_24V_TEST,                              // = 461
			GATE_SLIPPAGE_TEST,                       // = 462
			HOLIDAY_LOCK,                     // = 463
			KEEP_OPEN,                            // = 464
			PHOTON_USER_INFO,						// = 465
			PHOTON_ENG_WARN,						// = 466
			SCHEDULE_TRIGGER,						// = 467
			TIME_BARRED_REMOTE,					// = 468
			TIME_BARRED_SGA,						// = 469
			MISS_GATE_MOVE_STATE,					// = 470
			/// <summary>
			/// TOTAL_NUMBER is 471, the count of real indicators 0 to 470. Any new indicator goes
			/// just before it and raises it by one.
			/// </summary>
			TOTAL_NUMBER,							// = 471
			/// <summary>
			/// INVALID is set explicitly to 0xFFFF (65535), the largest ushort value, far outside
			/// the sequential range. Checks such as "value &lt; TOTAL_NUMBER" treat it as out of
			/// range rather than as a real indicator.
			/// </summary>
			INVALID = 0xFFFF,
		}

		/// <summary>
		/// Display text comes from the Description attributes, not from the member names. Several
		/// members share a text, so a lookup from text back to a member is not unique.
		/// </summary>
		[System.Serializable]
		public enum INFRAOV_IO_STATE : byte
		{
			/// <summary>
			/// OUTPUT shows as "Inactive" and OUTPUT_ACTIVATED as "Active", so the text reflects
			/// activation state rather than direction. INPUT and INPUT_ACTIVATED carry the texts
			/// the other way round.
			/// </summary>
			[System.ComponentModel.Description ( "Inactive" )]
			OUTPUT,
			[System.ComponentModel.Description("Active")]
			INPUT,
			[System.ComponentModel.Description("Disabled")]
			DISABLED,
			[System.ComponentModel.Description("Active")]
			OUTPUT_ACTIVATED,
			[System.ComponentModel.Description("Inactive")]
			INPUT_ACTIVATED,
			[System.ComponentModel.Description("Closed")]
			GATE_CLOSED,
			[System.ComponentModel.Description("Opened")]
			GATE_OPEN,
			[System.ComponentModel.Description("Opening")]
			GATE_OPENING,
			[System.ComponentModel.Description("Warning")]
			GATE_WARNING,
			[System.ComponentModel.Description("Event")]
			INPUT_EVENT,
			[System.ComponentModel.Description("Event Activated")]
			IN_ACTIVATE_EVENT,
			[System.ComponentModel.Description("Beam Common")]
			SAFETY_COMMON,
			[System.ComponentModel.Description("Emergency Stop")]
			EMERGENCY_STOP,
			/// <summary>
			/// EIGHTK2 has no Description attribute. Code that reads the attribute gets none for
			/// this member and has to supply its own text.
			/// </summary>
			EIGHTK2,
			[System.ComponentModel.Description("Beam")]
			BEAM,
			[System.ComponentModel.Description("Inactive")]
			INPUT_DISARMED,
			[System.ComponentModel.Description("Active")]
			INPUT_ACTIVE_DISARMED,
			[System.ComponentModel.Description("Armed")]
			XMR_ARMED,
			[System.ComponentModel.Description("Disarmed")]
			XMR_DISARMED,
			/// <summary>
			/// TOTAL_NUMBER is shown as "Unknown", so a value equal to the count displays as an
			/// unknown state rather than failing lookup.
			/// </summary>
			[System.ComponentModel.Description("Unknown")]
			TOTAL_NUMBER
		}
		
		/// <summary>
		/// TOTAL_NUMBER is 0, so this type defines no indicators, and any array sized by it is
		/// empty.
		/// </summary>
		public enum SYSFILE_IND_F : byte
		{
			TOTAL_NUMBER = 0
		}

		// Observe that this list is limited to 16 of the viable units. Adding more values requires changes to SERVICE_SYSFILE_TRANSFER_e, SERVICE_SYSFILE_TRANSFER_SIG_e and check of no. of messages supported in Req/Cnf header (7).
		public enum SYSFILE_TRANSFER : byte
		{
			/// <summary>
			/// OK is 0. The busy and status codes follow as 1 to 5, which keeps them within the 16
			/// values allowed by the limit noted above.
			/// </summary>
			OK,
			BLE_TO_D5_BUSY,	//By design, not by implementation.
			DECOMPRESS_BUSY,	//Not necessarily a problem. In BLE context, but not a BLE issue. Use idle to clear when done.
			COMPRESS_BUSY,	//Not necessarily a problem. Use idle to clear when done.
			FORMAT,			//How to interpret the file system.
			COMPRESS_VALID_FILES	//This is being stopped because the overall count of files is below the warning limit. IRs are probably appropriate.
		};

		#endregion
	}
}
