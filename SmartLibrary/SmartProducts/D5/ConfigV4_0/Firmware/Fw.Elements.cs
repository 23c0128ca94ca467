/*
 * Builds the field-layout table for this configuration version: each FwType structure name maps to
 * a dictionary of member names, and each member is an FwElement describing its position and type.
 * The outer key picks a structure, and the inner key picks a field inside it. A field whose type
 * is itself a key in the outer dictionary nests that structure, so resolving a layout can step
 * from one entry to another. For example, APPGATE_TRIGGER_SUMMARY holds APPGATE_RUN_INFO at 200
 * and 208, and APPGATE_RUN_INFO holds APPGATE_RAMP and float32 fields. The class is partial and
 * overrides the GlobalFw method, so callers reach this table through the base type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware
{
    public partial class Fw : GlobalFw
    {
        

        /// <summary>
        /// Returns every structure layout as a fresh dictionary. The first FwElement argument grows
        /// by the size of the field before it, so it reads as a byte position within the structure.
        /// For example, in APPEVENT_MAP the uint16 fields sit at 0, 2 and 4 and the uint8 sits at
        /// 6. Four-byte values (uint32, float32) always sit at multiples of four, which leaves
        /// gaps. In APPGATE_ACTION, crawlDist ends at 10 and speed starts at 12. Changing a field
        /// size or position means shifting every later offset in that structure by hand, because
        /// nothing here computes them.
        /// </summary>
        public override IDictionary<FwType, IDictionary<string, FwElement>> GetFWElements()
           {
            // Entries carry either a plain type or an array form. In the array form, the third
            // argument names the count, and FwCategory says whether that count is a defined number
            // (UintDefine) or the size of an enumeration (Enumeration). Character fields take a
            // max-length constant instead. The gap before the next offset gives the array's byte
            // span. For example, specialDayEntries runs from 10 to dstEntries at 30, which is 20
            // bytes, or ten uint16 slots. Members of GALTELIO_WINDOW_PARAMETER all start at 0 and
            // overlap. The collection initializer calls Add, so a repeated outer or inner key
            // throws ArgumentException when this method runs.
            Dictionary<FwType, IDictionary<string, FwElement>> fwElements = new Dictionary<FwType, IDictionary<string, FwElement>>()
            {
		{
			FwType.APPBEAM_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.uint16, FwType.APPBEAM_STATUS,FwCategory.Enumeration, "Reference to the map file") }
			}
		},
		{
			FwType.APPBEAM_SET_DEPENDENT,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.uint16, FwType.APPBEAM_TRIGGER,FwCategory.Enumeration, "Reference to the trigger file") }
			}
		},
		{
			FwType.APPBEAM_STATUS_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                    { "trigger", new FwElement ( 2, FwType.uint16, FwType.APPBEAM_TRIGGER,FwCategory.Enumeration, "Reference to the trigger file") }
			}
		},
		{
			FwType.APPBUZZER_EVENT_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.APPBUZZER_ACTION, "Action for the buzzer to do" ) },
			}
		},
		{
			FwType.APPCONFIG_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "switchFlags", new FwElement ( 2, FwType.uint16, "Config flags to switch" ) },
			}
		},
		{
			FwType.APPCONFIG_ADD_COUNT,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "count", new FwElement ( 2, FwType.APPCONFIG_COUNT, "Which count to add to" ) },
                                { "number", new FwElement ( 3, FwType.uint8, "Number of count to add" ) },
			}
		},
		{
			FwType.APPCONFIG_CLEAR_COUNT,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "count", new FwElement ( 2, FwType.APPCONFIG_COUNT, "Which count to add to" ) },
			}
		},
		{
			FwType.APPCONFIG_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "condition", new FwElement ( 2, FwType.uint16, "The config state to use" ) },
                                { "conditionMet", new FwElement ( 4, FwType.uint16, "Next action if the condition was met" ) },
                                { "conditionNotMet", new FwElement ( 6, FwType.uint16, "Next action if the condition was not met" ) },
			}
		},
		{
			FwType.APPCONFIG_COUNT_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "total", new FwElement ( 0, FwType.uint16, "The total number of counts to reach before triggering" ) },
                                { "trigger", new FwElement ( 2, FwType.uint16, "Trigger when count is reached" ) },
			}
		},
		{
			FwType.APPCONFIG_COUNT_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "trigger", new FwElement ( 4, FwType.APPCONFIG_COUNT_TRIGGER, FwType.APPCONFIG_COUNT, FwCategory.Enumeration, "Trigger config per count" ) },
			}
		},
		{
			FwType.APPCONFIG_COUNTRY,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "timeZone", new FwElement ( 2, FwType.int16, "Time zone in number of minutes difference from UTC" ) },
                                { "languageId", new FwElement ( 4, FwType.uint16, "Language ID - purely for DB" ) },
                                { "languageEntry", new FwElement ( 6, FwType.uint16, "The entry to use for the LCD words (unused)" ) },
                                { "numberOfSpecialDayEntries", new FwElement ( 8, FwType.uint8, "Total number of special day entries populated in the special day entry array" ) },
                                { "numberOfDstEntries", new FwElement ( 9, FwType.uint8, "Total number of DST entries popeulated in the DST entry array" ) },
                                { "specialDayEntries", new FwElement ( 10, FwType.uint16, FwType.APPCONFIG_MAX_SPECIAL_DAY_ENTRIES, FwCategory.UintDefine, "The special day file entries to check for this country" ) },
                                { "dstEntries", new FwElement ( 30, FwType.uint16, FwType.APPCONFIG_MAX_DST_ENTRIES, FwCategory.UintDefine, "The DST file entries to check for this country" ) },
                                { "operatingStandard", new FwElement ( 50, FwType.APPCONFIG_STANDARD, "The operating standard for the device in this country" ) },
                                { "numberOfPhoneDigits", new FwElement ( 51, FwType.uint8, "The number of phone digits to compare" ) },
			}
		},
		{
			FwType.APPCONFIG_DEVICE,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "countryEntry", new FwElement ( 2, FwType.uint16, "Country settings - region/time zone ID but could be custom (referse to actual entry to use)" ) },
                                { "countryId", new FwElement ( 4, FwType.uint16, "Global country ID" ) },
                                { "countryToRegionId", new FwElement ( 6, FwType.uint16, "Global time zone (region) ID" ) },
                                { "softwareVersion", new FwElement ( 8, FwType.character, FwType.APPCONFIG_VERSION_LENGTH_MAX_CHAR, "Software version of the app that most lately changed the files" ) },
                                { "name", new FwElement ( 20, FwType.character, FwType.APPCONFIG_DEVICE_NAME_MAX_CHAR, "User assigned name of the D5" ) },
                                { "address", new FwElement ( 51, FwType.character, FwType.APPCONFIG_ADDRESS_MAX_CHAR, "The street address on the D5" ) },
                                { "gpsLatitude", new FwElement ( 202, FwType.character, FwType.APPCONFIG_GPS_MAX_CHAR, "GPS latitude coordinates" ) },
                                { "gpsLongitude", new FwElement ( 303, FwType.character, FwType.APPCONFIG_GPS_MAX_CHAR, "GPS longitude coordinates" ) },
			}
		},
		{
			FwType.APPEVENT_MAP,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "mapEntry", new FwElement ( 2, FwType.uint16, "The map entry to go to if the skip flag is on" ) },
                                { "entry", new FwElement ( 4, FwType.uint16, "The entry index in the feature file" ) },
                                { "file", new FwElement ( 6, FwType.uint8, "Which feature file" ) },
			}
		},
		{
			FwType.APPEVENT_SPLIT_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "actions", new FwElement ( 2, FwType.uint16, FwType.APPEVENT_SPLIT_BRANCHES, FwCategory.UintDefine, "Array of map file indexes" ) },
			}
		},
		{
			FwType.APPEVENT_TRIGGER_CONFIG,
			new Dictionary<string, FwElement>
			{
                    { "flags", new FwElement ( 0, FwType.uint16) },
                    { "triggerId", new FwElement ( 2, FwType.uint16, "trigger ID - feature version based" ) },
                    { "mapIndex", new FwElement ( 4, FwType.uint16, "Which map file to execute" ) },
                    { "name", new FwElement ( 6, FwType.character, FwType.APPEVENT_NAME_MAX_CHAR, "User defined name" ) },
                    { "description", new FwElement ( 37, FwType.character, FwType.APPEVENT_DESCRIPTION_MAX_CHAR, "Description" ) },
			}
		},
		{
			FwType.APPGATE_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "runType", new FwElement ( 2, FwType.APPGATE_RUN_TYPE, "What action to execute" ) },
                                { "rampUp", new FwElement ( 3, FwType.APPGATE_RAMP, "Only for open/close/retract types" ) },
                                { "rampDown", new FwElement ( 4, FwType.APPGATE_RAMP, "For all types" ) },
                                { "posDist", new FwElement ( 6, FwType.uint16, "Final pos for open/close, dist for retract/stop (not incl crawl) in count" ) },
                                { "crawlDist", new FwElement ( 8, FwType.uint16, "Optional distance to crawl in count" ) },
                                { "speed", new FwElement ( 12, FwType.float32, "The max speed (not for stop run type)" ) },
			}
		},
		{
			FwType.APPGATE_AUTO_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "inputSensitivity", new FwElement ( 2, FwType.uint8, "The set limits sensitivity" ) },
                                { "limitsLevel", new FwElement ( 3, FwType.APPGATE_LIMITS_LEVEL, "Level that limits were set at" ) },
                                { "closePos", new FwElement ( 4, FwType.uint32, "Minimum position the gate can reach (fully closed) in count - configured during limit set up" ) },
                                { "openPos", new FwElement ( 8, FwType.uint32, "Maximum position the gate can reach (fully open) in count - configured during limit set up" ) },
                                { "magnetPos", new FwElement ( 12, FwType.uint32, "Magnet position (fully open) in count - configured during limit set up" ) },
                                { "openCrawlPos", new FwElement ( 16, FwType.uint32, "Position where fixed crawl open begins in count" ) },
                                { "closeCrawlPos", new FwElement ( 20, FwType.uint32, "Position where fixed crawl closed begins in count" ) },
                                { "maxOpenSpeed", new FwElement ( 24, FwType.float32, "The maximum speed the gate can reach during open in m/min" ) },
                                { "maxCloseSpeed", new FwElement ( 28, FwType.float32, "The maximum speed the gate can reach during close in m/min" ) },
                                { "maxOpenTorque", new FwElement ( 32, FwType.float32, "The maximum torque the gate can reach during open" ) },
                                { "aveOpenTorque", new FwElement ( 36, FwType.float32, "The average torque the gate can reach during open" ) },
                                { "maxCloseTorque", new FwElement ( 40, FwType.float32, "The maximum torque the gate can reach during close" ) },
                                { "aveCloseTorque", new FwElement ( 44, FwType.float32, "The average torque the gate can reach during close" ) },
                                { "maxOpenCurrent", new FwElement ( 48, FwType.uint16, "The maximum current the gate can reach during open" ) },
                                { "aveOpenCurrent", new FwElement ( 50, FwType.uint16, "The average current the gate can reach during open" ) },
                                { "maxCloseCurrent", new FwElement ( 52, FwType.uint16, "The maximum current the gate can reach during close" ) },
                                { "aveCloseCurrent", new FwElement ( 54, FwType.uint16, "The average current the gate can reach during close" ) },
                                { "peakOpenCrawlCurrent", new FwElement ( 56, FwType.uint16) },
                                { "peakCloseCrawlCurrent", new FwElement ( 58, FwType.uint16) },
                                { "xmrX", new FwElement ( 60, FwType.uint32) },
                                { "xmrY", new FwElement ( 64, FwType.uint32) },
                                { "xmrZ", new FwElement ( 68, FwType.uint32) },
                                { "openCycles", new FwElement ( 72, FwType.uint32) },
                                { "closeCycles", new FwElement ( 76, FwType.uint32) },
                                { "maxOpenSensitivity", new FwElement ( 80, FwType.uint8, "Calculated max open sensitivity" ) },
                                { "maxCloseSensitivity", new FwElement ( 81, FwType.uint8, "Calculated max close sensitivity" ) },
                                { "maxCrawlOpenSensitivity", new FwElement ( 82, FwType.uint8, "Calculated max crawl open sensitivity" ) },
                                { "maxCrawlCloseSensitivity", new FwElement ( 83, FwType.uint8, "Calculated max crawl close sensitivity" ) },
                                { "pcmSensitivity", new FwElement ( 84, FwType.uint8, "crawl close sensitivity if pcm was enabled" ) },
                                { "pomSensitivity", new FwElement ( 85, FwType.uint8, "crawl open sensitivity if pom was enabled" ) },
                                { "pcmSpeed", new FwElement ( 88, FwType.float32, "crawl close speed if pcm was enabled" ) },
                                { "pomSpeed", new FwElement ( 92, FwType.float32, "crawl open speed if pom was enabled" ) },
                                { "future5", new FwElement ( 96, FwType.uint32) },
                                { "future6", new FwElement ( 100, FwType.uint32) },
                                { "future7", new FwElement ( 104, FwType.uint32) },
                                { "future8", new FwElement ( 108, FwType.uint32) },
			}
		},
		{
			FwType.APPGATE_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "maxCollisions", new FwElement ( 2, FwType.uint16, "Max collisions of the gate" ) },
                                { "calibrateOpenCycle", new FwElement ( 4, FwType.uint8, "Calibrate using end stops every x cycles" ) },
                                { "calibrateCloseCycle", new FwElement ( 5, FwType.uint8, "Calibrate using end stops every x cycles" ) },
                                { "openSensitivity", new FwElement ( 6, FwType.uint8, "The collision sensitivity of the gate when travelling in the open direction in %" ) },
                                { "closeSensitivity", new FwElement ( 7, FwType.uint8, "The collision sensitivity of the gate when travelling in the close direction in %" ) },
                                { "setLimitSensitivity", new FwElement ( 8, FwType.uint8, "The collision sensitivity of the gate while learning limits in %" ) },
                                { "turboSensitivity", new FwElement ( 9, FwType.uint8, "The collision sensitivity of the gate while learning limits and in turbo mode in %" ) },
                                { "lostOpenSensitivity", new FwElement ( 10, FwType.uint8, "The collision sensitivity of the gate while lost and opening in %" ) },
                                { "lostCloseSensitivity", new FwElement ( 11, FwType.uint8, "The collision sensitivity of the gate while lost and closing in %" ) },
                                { "crawlOpenSensitivity", new FwElement ( 12, FwType.uint8, "The collision sensitivity of the gate while crawling open in %" ) },
                                { "crawlCloseSensitivity", new FwElement ( 13, FwType.uint8, "The collision sensitivity of the gate while crawling closed in %" ) },
                                { "crawlOpenRamp", new FwElement ( 14, FwType.APPGATE_RAMP, "Ramp down after crawling in open direction" ) },
                                { "crawlCloseRamp", new FwElement ( 15, FwType.APPGATE_RAMP, "Ramp down after crawling in close direction" ) },
                                { "crawlCloseDistanceUnit", new FwElement ( 16, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for crawl close length" ) },
                                { "crawlLimitsDistanceUnit", new FwElement ( 17, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for crawl limits length" ) },
                                { "crawlOpenDistanceUnit", new FwElement ( 18, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for crawl open length" ) },
                                { "useEndStopOverDistanceUnit", new FwElement ( 19, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for useEndStopLengthOver" ) },
                                { "useEndStopUnderDistanceUnit", new FwElement ( 20, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for useEndStopLengthUnder" ) },
                                { "crawlCloseLength", new FwElement ( 24, FwType.uint32, "The length the gate must crawl to closed in count" ) },
                                { "crawlLimitsLength", new FwElement ( 28, FwType.uint32, "The length the gate must crawl during confirming end stops in set limit mode in count" ) },
                                { "crawlOpenLength", new FwElement ( 32, FwType.uint32, "The length the gate must crawl to open in count" ) },
                                { "useEndStopLengthOver", new FwElement ( 36, FwType.uint32, "The length the gate must overshoot when using an endstop in count" ) },
                                { "useEndStopLengthUnder", new FwElement ( 40, FwType.uint32, "The length the gate must undershoot when using an endstop in count" ) },
                                { "slipDist", new FwElement ( 44, FwType.uint32, "Number of counts difference in end stop before recalibration" ) },
                                { "magnetIgnoreDist", new FwElement ( 48, FwType.uint32, "Number of counts difference to ignore the magnet signal" ) },
                                { "endStopZoneDist", new FwElement ( 52, FwType.uint32, "Number of counts where collision counts as end stop" ) },
                                { "distConsideredFullyReached", new FwElement ( 56, FwType.uint32, "The number of count from the saved fully open/closed position for the gate to be considered fully open/closed" ) },
                                { "distConsideredFullCycle", new FwElement ( 60, FwType.uint32, "The number of count less than the saved gate length for the gate to be considered as having completed a full cycle" ) },
                                { "distEndStopAcceptableError", new FwElement ( 64, FwType.uint32, "Acceptable error in end stop position" ) },
                                { "distOriginAcceptableError", new FwElement ( 68, FwType.uint32, "Acceptable error in origin position" ) },
                                { "stateDistNormal", new FwElement ( 72, FwType.uint32, "State dist for getting the state in counts" ) },
                                { "distCrawlDontRamp", new FwElement ( 76, FwType.uint32, "If this far from crawl don't bother ramping up - just crawl" ) },
                                { "minDistGate", new FwElement ( 80, FwType.uint32, "Minimum number of counts for a gate travel distance to configure limits" ) },
                                { "maxDistGate", new FwElement ( 84, FwType.uint32, "Max length of a gate before deciding gate is off track during set limits (more than 150m)" ) },
                                { "distRetract", new FwElement ( 88, FwType.uint32, "Distance to retract on collision" ) },
                                { "crawlOpenSpeed", new FwElement ( 92, FwType.float32, "The speed the gate must travel at while crawling in the open direction in m/min" ) },
                                { "crawlCloseSpeed", new FwElement ( 96, FwType.float32, "The speed the gate must travel at while crawling in the close direction in m/min" ) },
                                { "setLimitSpeed", new FwElement ( 100, FwType.float32, "The speed the gate must travel at while learning limits in m/min" ) },
                                { "turboSpeed", new FwElement ( 104, FwType.float32, "The speed the gate must travel at while learning limits and in turbo mode in m/min" ) },
                                { "lostOpenSpeed", new FwElement ( 108, FwType.float32, "The speed the gate must travel at while lost and opening in m/min" ) },
                                { "lostCloseSpeed", new FwElement ( 112, FwType.float32, "The speed the gate must travel at while lost and closing in m/min" ) },
                                { "userMaxOpenSpeed", new FwElement ( 116, FwType.float32, "The max speed limit set by the user for open in m/min" ) },
                                { "userMaxCloseSpeed", new FwElement ( 120, FwType.float32, "The max speed limit set by the user for close in m/min" ) },
                                { "tempWarningSpeed", new FwElement ( 124, FwType.float32, "The max speed to run at if there is a temperature warning active" ) },
                                { "pcmForce", new FwElement ( 128, FwType.float32, "The positive mode close force (if enabled) in kgF" ) },
                                { "pomForce", new FwElement ( 132, FwType.float32, "The positive mode open force (if enabled) in kgF" ) },
                                { "openTorqueLimit", new FwElement ( 136, FwType.float32, "The open torque limit in kgF" ) },
                                { "closeTorqueLimit", new FwElement ( 140, FwType.float32, "The close torque limit in kgF" ) },
			}
		},
		{
			FwType.APPGATE_DELAY_INFO,
			new Dictionary<string, FwElement>
			{
                                { "delayTime", new FwElement ( 0, FwType.GALTELIO_TIME_LENGTH, "how long the delay is" ) },
                                { "warningTime", new FwElement ( 4, FwType.GALTELIO_TIME_LENGTH, "how long the warning is" ) },
			}
		},
		{
			FwType.APPGATE_POS_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "pos1", new FwElement ( 2, FwType.uint16, "First position in count" ) },
                                { "pos2", new FwElement ( 4, FwType.uint16, "First position in count" ) },
                                { "pos0To1", new FwElement ( 6, FwType.uint16, "Reference to map file if position is between closed and configured position 1" ) },
                                { "pos1To2", new FwElement ( 8, FwType.uint16, "Reference to map file if position is between configured position 1 and 2" ) },
                                { "pos2ToMax", new FwElement ( 10, FwType.uint16, "Trigger reference for each gate status change" ) },
			}
		},
		{
			FwType.APPGATE_RUN_INFO,
			new Dictionary<string, FwElement>
			{
                                { "rampUp", new FwElement ( 0, FwType.APPGATE_RAMP, "Only for open/close/retract types" ) },
                                { "rampDown", new FwElement ( 1, FwType.APPGATE_RAMP, "For all types" ) },
                                { "speed", new FwElement ( 4, FwType.float32, "The max speed (not for stop run type)" ) },
			}
		},
		{
			FwType.APPGATE_SET_DEPENDENT,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "triggerRef", new FwElement ( 2, FwType.uint16, "Reference to which gate trigger is in play in gate summary" ) },
                                { "changeMap", new FwElement ( 4, FwType.uint16, "What to trigger when the gate trigger in play changes" ) },
                                { "action", new FwElement ( 6, FwType.uint16, FwType.APPGATE_STATUS,FwCategory.Enumeration, "Map file per gat status trigger" ) },
			}
		},
		{
			FwType.APPGATE_STATUS_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.uint16, FwType.APPGATE_STATUS,FwCategory.Enumeration, "Map file ref for each gate status condition" ) },
			}
		},
		{
			FwType.APPGATE_STATUS_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "trigger", new FwElement ( 2, FwType.uint16, FwType.APPGATE_STATUS,FwCategory.Enumeration, "Trigger reference for each gate status change" ) },
			}
		},
		{
			FwType.APPGATE_STOP_INFO,
			new Dictionary<string, FwElement>
			{
                    { "ramp", new FwElement ( 0, FwType.APPGATE_RAMP, "Only for open/close/retract types" ) },
                    { "posDistUnit", new FwElement ( 1, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for posDist" ) },
                    { "posDist", new FwElement ( 2, FwType.uint16, "Final pos for open/close, dist for retract/stop (not incl crawl) in count" ) },
			}
		},
		{
			FwType.APPGATE_SUMMARY,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "powerOpenSpeed", new FwElement ( 4, FwType.float32, "Speed in power saver mode for open" ) },
                                { "powerCloseSpeed", new FwElement ( 8, FwType.float32, "Speed in power saver mode for close" ) },
                                { "frxTrg", new FwElement ( 12, FwType.uint8, "Which trigger in the array to use for frx" ) },
                                { "futureUse", new FwElement ( 13, FwType.uint8, FwType.APPGATE_PLACEHOLDER_SIZE, FwCategory.UintDefine) },
                                { "triggers", new FwElement ( 296, FwType.APPGATE_TRIGGER_SUMMARY, FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS, FwCategory.UintDefine, "Summary fo each gate trigger" ) },
			}
		},
		{
			FwType.APPGATE_TRIGGER_SUMMARY,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint32, "Flags of PIRAC etc" ) },
                                { "triggerInd", new FwElement ( 4, FwType.uint16, "The trigger ind used for trigger in play change identification" ) },
                                { "triggerFeedback", new FwElement ( 6, FwType.uint16, "The feedback ind used for trigger" ) },
                                { "triggerPiracOffFeedback", new FwElement ( 8, FwType.uint16, "The feedback ind used for trigger with pirac off" ) },
                                { "name", new FwElement ( 10, FwType.character, FwType.APPGATE_NAME_MAX_CHAR, "Name of the trigger" ) },
                                { "description", new FwElement ( 41, FwType.character, FwType.APPGATE_DESCRIPTION_MAX_CHAR, "Description of the trigger" ) },
                                { "operatingMode", new FwElement ( 192, FwType.APPGATE_OPERATING_MODE, "The operating mode" ) },
                                { "finalOpenPos", new FwElement ( 194, FwType.uint16, "Open position" ) },
                                { "finalOpenPosUnit", new FwElement ( 196, FwType.APPGATE_DISTANCE_UNIT, "Distance unit for finalOpenPos" ) },
                                { "open", new FwElement ( 200, FwType.APPGATE_RUN_INFO, "Open run info" ) },
                                { "close", new FwElement ( 208, FwType.APPGATE_RUN_INFO, "Close run info" ) },
                                { "trgStop", new FwElement ( 216, FwType.APPGATE_STOP_INFO, "Trigger stop info" ) },
                                { "irboSafety", new FwElement ( 220, FwType.APPGATE_STOP_INFO, "IRBO safety stop info" ) },
                                { "irboNonSafety", new FwElement ( 224, FwType.APPGATE_STOP_INFO, "IRBO non safety stop info" ) },
                                { "irbcSafety", new FwElement ( 228, FwType.APPGATE_STOP_INFO, "IRBC safety stop info" ) },
                                { "irbcNonSafety", new FwElement ( 232, FwType.APPGATE_STOP_INFO, "IRBC non safety stop info" ) },
                                { "autoclose", new FwElement ( 236, FwType.APPGATE_DELAY_INFO, "Autoclose info" ) },
                                { "preOpen", new FwElement ( 244, FwType.APPGATE_DELAY_INFO, "Pre open info" ) },
                                { "preClose", new FwElement ( 252, FwType.APPGATE_DELAY_INFO, "Pre close info" ) },
                                { "prePirac", new FwElement ( 260, FwType.APPGATE_DELAY_INFO, "Pre pirac info" ) },
                                { "preReverseOpen", new FwElement ( 268, FwType.APPGATE_DELAY_INFO, "pre reverse open delay" ) },
                                { "preReverseClose", new FwElement ( 276, FwType.APPGATE_DELAY_INFO, "pre reverse close delay" ) },
			}
		},
		{
			FwType.APPINPUT_ARM_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "inputs", new FwElement ( 2, FwType.uint16, "Flag of inputs to be armed or disarmed" ) },
			}
		},
		{
			FwType.APPIO_CONDITION,
			new Dictionary<string, FwElement>
			{
                    { "flags", new FwElement ( 0, FwType.uint16) },
                    { "condition", new FwElement ( 2, FwType.uint16, "The IOs required to be on" ) },
                    { "conditionMet", new FwElement ( 4, FwType.uint16, "Next action if the condition was met" ) },
                    { "conditionNotMet", new FwElement ( 6, FwType.uint16, "Next action if the condition was not met" ) },
			}
		},
		{
			FwType.APPIO_CONFIG,
			new Dictionary<string, FwElement>
			{
                    { "flags", new FwElement ( 0, FwType.uint16) },
                    { "alarmFkIoFunction", new FwElement ( 2, FwType.uint16, "Alarm fk to io function global table" ) },
                    { "warningOpenFkIoFunction", new FwElement ( 4, FwType.uint16, "Alarm fk to io function global table" ) },
                    { "warningCloseFkIoFunction", new FwElement ( 6, FwType.uint16, "Alarm fk to io function global table" ) },
                    { "gateMovingFkIoFunction", new FwElement ( 8, FwType.uint16, "Alarm fk to io function global table" ) },
                    { "type", new FwElement ( 10, FwType.APPIO_TYPE, FwType.APPIO_TERMINAL,FwCategory.Enumeration, "The type of IO" ) },
                    { "functions", new FwElement ( 17, FwType.APPIO_FUNCTION, FwType.APPIO_TERMINAL,FwCategory.Enumeration, "Function used by the app" ) },
                    { "inputConfig", new FwElement ( 24, FwType.APPIO_INPUT_CONFIG, FwType.APPIO_TERMINAL,FwCategory.Enumeration, "Array of inputs configuration" ) },
			}
		},
		{
			FwType.APPIO_EDGE_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "filterTimeMs", new FwElement ( 0, FwType.uint32, "Filter time in ms" ) },
                                { "blankingTimeMs", new FwElement ( 4, FwType.uint32, "Blanking time in ms" ) },
			}
		},
		{
			FwType.APPIO_INPUT_CONFIG,
			new Dictionary<string, FwElement>
			{
                    { "flags", new FwElement ( 0, FwType.uint8, "flags for conditional" ) },
                    { "pcbName", new FwElement ( 1, FwType.character, FwType.APPIO_PCB_NAME_MAX_CHAR, "3 digit name of the IO" ) },
                    { "risingTrigger", new FwElement ( 6, FwType.uint16, "Rising triggers" ) },
                    { "fallingTrigger", new FwElement ( 8, FwType.uint16, "Falling triggers" ) },
                    { "risingEdgeConfig", new FwElement ( 12, FwType.APPIO_EDGE_CONFIG, "Rising edge configuration" ) },
                    { "fallingEdgeConfig", new FwElement ( 20, FwType.APPIO_EDGE_CONFIG, "Falling edge configuration" ) },
			}
		},
		{
			FwType.APPLCD_LANGUAGE,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
			}
		},
		{
			FwType.APPOUTPUT_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "trigger", new FwElement ( 2, FwType.uint16, "Reference to what output trigger config" ) },
                                { "terminal", new FwElement ( 4, FwType.APPIO_TERMINAL, "Which output to trigger" ) },
			}
		},
		{
			FwType.APPOUTPUT_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "name", new FwElement ( 2, FwType.character, FwType.APPOUTPUT_TRIGGER_NAME_MAX_CHAR, "Name of trigger" ) },
                                { "info", new FwElement ( 36, FwType.APPOUTPUT_TRIGGER_INFO, "Trigger details" ) },
			}
		},
		{
			FwType.APPOUTPUT_TRIGGER_INFO,
			new Dictionary<string, FwElement>
			{
                                { "actionAfterPulsing", new FwElement ( 0, FwType.uint16, "Trigger file entry after the pulsing is finished" ) },
                                { "numberOfPulses", new FwElement ( 2, FwType.uint8, "0 means latch, 0xFF means switch pulse indefinitely" ) },
                                { "onTime", new FwElement ( 4, FwType.GALTELIO_TIME_LENGTH, "The amount of time the output must be on" ) },
                                { "offTime", new FwElement ( 8, FwType.GALTELIO_TIME_LENGTH, "The amount of time the output must be off" ) },
			}
		},
		{
			FwType.APPPHONE_ADMIN,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "phoneNumber", new FwElement ( 4, FwType.APPPHONE_PHONE_NUMBER_STORAGE, "Phone number stored" ) },
                                { "lastConnected", new FwElement ( 16, FwType.character, FwType.APPPHONE_DATE_TIME_MAX_CHAR, "Last time the app connected" ) },
                                { "name", new FwElement ( 34, FwType.character, FwType.LANMEZO_PHONE_USER_NAME_MAX_CHAR, "Name of the installer/admin user" ) },
                                { "companyName", new FwElement ( 135, FwType.character, FwType.APPPHONE_COMPANY_NAME_MAX_CHAR, "Name of the company" ) },
                                { "phoneNumber1", new FwElement ( 186, FwType.character, FwType.LANMEZO_PHONE_USER_PHONE_NUMBER_MAX_CHAR, "Phone number 1 of the company" ) },
                                { "phoneNumber2", new FwElement ( 202, FwType.character, FwType.LANMEZO_PHONE_USER_PHONE_NUMBER_MAX_CHAR, "Phone number 2 of the company" ) },
                                { "email", new FwElement ( 218, FwType.character, FwType.LANMEZO_PHONE_USER_EMAIL_ADDRESS_MAX_CHAR, "Email of the company" ) },
                                { "website", new FwElement ( 369, FwType.character, FwType.APPPHONE_WEBSITE_MAX_CHAR, "Website of the company" ) },
			}
		},
		{
			FwType.APPPHONE_BUTTON,
			new Dictionary<string, FwElement>
			{
                    { "flags", new FwElement ( 0, FwType.uint16) },
                    { "timeWindow", new FwElement ( 2, FwType.uint16, "Individual time barring" ) },
                    { "trigger", new FwElement ( 4, FwType.uint16, "Which trigger" ) },
                    { "icon", new FwElement ( 6, FwType.uint16, "Which icon to use" ) },
                    { "colour", new FwElement ( 8, FwType.character, FwType.APPPHONE_COLOUR_MAX_CHAR, "Which colour the button is" ) },
                    { "name", new FwElement ( 15, FwType.character, FwType.APPPHONE_BUTTON_NAME_MAX_CHAR, "Button name" ) },
			}
		},
		{
			FwType.APPPHONE_CONTACT_LIST,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "name", new FwElement ( 2, FwType.character, FwType.APPPHONE_CONTACT_LIST_NAME_MAX_CHAR, "Contact list name" ) },
			}
		},
		{
			FwType.APPPHONE_FEEDBACK_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "feedbackId", new FwElement ( 2, FwType.uint16, "Hard coded FK value in the DB if there is one" ) },
                                { "message", new FwElement ( 4, FwType.character, FwType.APPPHONE_FEEDBACK_MESSAGE_MAX_CHAR, "Message in feedback" ) },
			}
		},
		{
			FwType.APPPHONE_PHONE_NUMBER_STORAGE,
			new Dictionary<string, FwElement>
			{
                                { "lower", new FwElement ( 0, FwType.uint32, "Least significant priority for searching but the <upper> part of the number" ) },
                                { "mid", new FwElement ( 4, FwType.uint32, "Middle part of storage" ) },
                                { "upper", new FwElement ( 8, FwType.uint32, "Upper part of storage" ) },
			}
		},
		{
			FwType.APPPHONE_TEMPLATE,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "name", new FwElement ( 2, FwType.character, FwType.APPPHONE_USER_TRIGGER_CONFIG_NAME_MAX_CHAR, "Name of the user button template" ) },
                                { "buttons", new FwElement ( 54, FwType.uint16, FwType.APPPHONE_NUMBER_OF_BUTTONS, FwCategory.UintDefine, "Array of button references" ) },
			}
		},
		{
			FwType.APPPHONE_USER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "contactList", new FwElement ( 2, FwType.uint16, "Which contact list the user is associated to" ) },
                                { "timeWindow", new FwElement ( 4, FwType.uint16, "Individual time barring" ) },
                                { "template", new FwElement ( 6, FwType.uint16, "Button configuration" ) },
                                { "remoteClone", new FwElement ( 8, FwType.uint16, "Remote entry to clone when adding remotes" ) },
                                { "remotesToAdd", new FwElement ( 10, FwType.uint8, "The number of new remotes this user is allowed to add" ) },
                                { "associatedRemotes", new FwElement ( 11, FwType.uint8, "The number of remotes this user has associated to them" ) },
                                { "name", new FwElement ( 12, FwType.character, FwType.LANMEZO_PHONE_USER_NAME_MAX_CHAR, "Name of the user" ) },
			}
		},
		{
			FwType.APPPHONE_USER_NUMBER,
			new Dictionary<string, FwElement>
			{
                    { "phoneNumber", new FwElement ( 0, FwType.APPPHONE_PHONE_NUMBER_STORAGE, "Phone number stored" ) },
			}
		},
		{
			FwType.APPPOWER_BATT_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.uint16, FwType.APPPOWER_BATTERY,FwCategory.Enumeration, "Action based on battery status" ) },
			}
		},
		{
			FwType.APPPOWER_BATT_DEPENDENT,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "trigger", new FwElement ( 2, FwType.uint16, FwType.APPPOWER_BATTERY,FwCategory.Enumeration, "Trigger based on battery status" ) },
			}
		},
		{
			FwType.APPPOWER_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.uint16, FwType.APPPOWER_STATUS,FwCategory.Enumeration, "Action based on status" ) },
			}
		},
		{
			FwType.APPPOWER_STATUS_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "trigger", new FwElement ( 2, FwType.uint16, FwType.APPPOWER_STATUS,FwCategory.Enumeration, "Trigger file reference per power status trigger" ) },
			}
		},
		{
			FwType.APPREMOTE_BUTTON_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "unshiftedShortPress", new FwElement ( 2, FwType.uint16, "Reference to trigger config for short press" ) },
                                { "unshiftedLongPress", new FwElement ( 4, FwType.uint16, "Reference to trigger config for long press" ) },
                                { "unshiftedDoubleShortPress", new FwElement ( 6, FwType.uint16, "Reference to trigger config for double short press" ) },
                                { "unshiftedWindow", new FwElement ( 8, FwType.uint16, "Time barring for unshifted action" ) },
                                { "shiftedShortPress", new FwElement ( 10, FwType.uint16, "Reference to trigger config for shifted short press" ) },
                                { "shiftedLongPress", new FwElement ( 12, FwType.uint16, "Reference to trigger config for shifted long press" ) },
                                { "shiftedDoubleShortPress", new FwElement ( 14, FwType.uint16, "Reference to trigger config for shifted double short press" ) },
                                { "shiftedWindow", new FwElement ( 16, FwType.uint16, "Time barring for shifted action" ) },
			}
		},
		{
			FwType.APPREMOTE_CHANNEL_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "syncCount", new FwElement ( 0, FwType.uint16, "SMG channel count value used for syncing purposes" ) },
                                { "window", new FwElement ( 2, FwType.uint16, "The time window that the channel will be enabled for" ) },
                                { "trigger", new FwElement ( 4, FwType.uint16, "The trigger action for the channel" ) },
                                { "flags", new FwElement ( 6, FwType.uint16, "Disabled or not" ) },
                                { "name", new FwElement ( 8, FwType.character, FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, "The name of the remote, if given" ) },
			}
		},
		{
			FwType.APPREMOTE_COMMS,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint8) },
                                { "rxButtonChannel", new FwElement ( 1, FwType.uint8, "Button Press/Channel of Rx packet" ) },
                                { "syncCount", new FwElement ( 2, FwType.uint16, "Remote count value used for syncing purposes" ) },
                                { "serialNumber", new FwElement ( 4, FwType.uint32, "The serial number for the remote with the first 4 bits always flagged ON" ) },
			}
		},
		{
			FwType.APPREMOTE_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "minimumPressMs", new FwElement ( 2, FwType.uint16, "The minimum amount of MS that a press must last before it is considered for anything" ) },
                                { "minimumLongPressMs", new FwElement ( 4, FwType.uint16, "The minimum amount of MS that a press must last before it is considered a long press" ) },
			}
		},
		{
			FwType.APPREMOTE_ENTER_LEARN,
			new Dictionary<string, FwElement>
			{
                                { "fromPhone", new FwElement ( 0, FwType.LANMEZO_BOOLEAN, "True if command coming from phone otherwise from LCD" ) },
                                { "ignoreExisting", new FwElement ( 1, FwType.LANMEZO_BOOLEAN, "True if existing remotes must be ignored" ) },
                                { "pressType", new FwElement ( 2, FwType.APPREMOTE_PRESS_TYPE, "Type of press command to send serial number for" ) },
                                { "actionType", new FwElement ( 3, FwType.APPREMOTE_ACTION_TYPE, "Type of action to send serial number for" ) },
                                { "templateRef", new FwElement ( 4, FwType.uint16, "Template reference to add remotes to" ) },
			}
		},
		{
			FwType.APPREMOTE_FILE_HEADER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "serialCount", new FwElement ( 4, FwType.uint32, "Number of RF device serial numbers" ) },
			}
		},
		{
			FwType.APPREMOTE_REMOTE,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "contactList", new FwElement ( 2, FwType.uint16, "Bulk edit or delete remotes according to this variable" ) },
                                { "window", new FwElement ( 4, FwType.uint16, "The time window the remote will be enabled in" ) },
                                { "name", new FwElement ( 6, FwType.character, FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, "Index for this remote/SGA in the full remote config file" ) },
                                { "batteryLowCount", new FwElement ( 37, FwType.uint8, "Count for filtering of battery low flag" ) },
                                { "syncCount", new FwElement ( 38, FwType.uint16, "Remote count value used for syncing purposes" ) },
                                { "shiftButton", new FwElement ( 40, FwType.APPREMOTE_BUTTON, "Which button is shift button" ) },
                                { "panicButton", new FwElement ( 41, FwType.APPREMOTE_BUTTON, "Which button is panic button" ) },
                                { "templateRef", new FwElement ( 42, FwType.uint16, "Ref to the remote button action template to use" ) },
                                { "phoneRef", new FwElement ( 44, FwType.uint16, "Reference to user app if phone is associated to one" ) },
			}
		},
		{
			FwType.APPREMOTE_SERIAL,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "index", new FwElement ( 2, FwType.uint16, "Index for this remote/SGA in the full remote config file" ) },
                                { "serialNumber", new FwElement ( 4, FwType.uint32, "The serial number for the remote with the first 4 bits always flagged ON" ) },
			}
		},
		{
			FwType.APPREMOTE_SMART_GUARD_AIR,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "contactList", new FwElement ( 2, FwType.uint16, "Bulk edit or delete remotes according to this variable" ) },
                                { "name", new FwElement ( 4, FwType.character, FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, "The name of the remote, if given" ) },
                                { "channelConfig", new FwElement ( 36, FwType.APPREMOTE_CHANNEL_CONFIG, FwType.APPREMOTE_CHANNEL,FwCategory.Enumeration, "Config per channel" ) },
			}
		},
		{
			FwType.APPREMOTE_TEMPLATE,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "buttonConfig", new FwElement ( 2, FwType.uint16, FwType.APPREMOTE_BUTTON,FwCategory.Enumeration, "Configuration per button" ) },
                                { "name", new FwElement ( 10, FwType.character, FwType.APPREMOTE_TEMPLATE_NAME_MAX_CHAR, "Name of the template" ) },
			}
		},
		{
			FwType.APPTIME_CANCEL_TIMER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "cancelFlag", new FwElement ( 2, FwType.uint16, "Flag associated with timer for cancel actions" ) },
			}
		},
		{
			FwType.APPTIME_CONDITION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "window", new FwElement ( 2, FwType.uint16, "Which window to use" ) },
                                { "inWindow", new FwElement ( 4, FwType.uint16, "Action if within window" ) },
                                { "outWindow", new FwElement ( 6, FwType.uint16, "Action if outside window" ) },
			}
		},
		{
			FwType.APPTIME_TIMER_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "action", new FwElement ( 2, FwType.uint16, "Action after time has elapsed" ) },
                                { "cancelFlag", new FwElement ( 4, FwType.uint16, "Flag associated with timer for cancel actions" ) },
                                { "time", new FwElement ( 8, FwType.GALTELIO_TIME_LENGTH, "The actual time length" ) },
			}
		},
		{
			FwType.APPXMR_ARM_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
			}
		},
		{
			FwType.APPXMR_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "sensitivity", new FwElement ( 2, FwType.uint8, "The accelerometer sensitivity" ) },
                                { "tamperCount", new FwElement ( 3, FwType.uint8, "Tamper count within the time window" ) },
                                { "trigger", new FwElement ( 4, FwType.uint16, "Trigger when it goes off" ) },
                                { "tamperWindow", new FwElement ( 6, FwType.uint16, "Tamper detection window in MS" ) },
			}
		},
		{
			FwType.GALTELIO_DATE_TIME,
			new Dictionary<string, FwElement>
			{
                                { "seconds", new FwElement ( 0, FwType.uint8, "Number of seconds passed in the minute (0-59)" ) },
                                { "minutes", new FwElement ( 1, FwType.uint8, "Number of minutes passed in the hour (0-59)" ) },
                                { "hours", new FwElement ( 2, FwType.uint8, "Number of hours passed in the day (0-23)" ) },
                                { "weekday", new FwElement ( 3, FwType.GALTELIO_WEEKDAY, "The day of the week" ) },
                                { "dayOfMonth", new FwElement ( 4, FwType.uint8, "Day of the month (1-31)" ) },
                                { "month", new FwElement ( 5, FwType.GALTELIO_MONTH, "The month of the year" ) },
                                { "year", new FwElement ( 6, FwType.uint8, "The year without century (eg. 2018 = 18)" ) },
			}
		},
		{
			FwType.GALTELIO_DST,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "config", new FwElement ( 4, FwType.GALTELIO_DST_CONFIG, "DST configuration" ) },
			}
		},
		{
			FwType.GALTELIO_DST_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "minutesForward", new FwElement ( 0, FwType.uint8, "The number of minutes to go forward by during DST" ) },
                                { "startTime", new FwElement ( 4, FwType.GALTELIO_TIME_STAMP_MIN, "The time that the DST starts and time goes forward" ) },
                                { "endTime", new FwElement ( 8, FwType.GALTELIO_TIME_STAMP_MIN, "The time that the DST ends and time must go back (this time is with the time forward DST applied)" ) },
			}
		},
		{
			FwType.GALTELIO_LOG_MONTH_TIME_STAMP,
			new Dictionary<string, FwElement>
			{
                                { "msMinute", new FwElement ( 0, FwType.uint16, "Time stamp number of MS in this minute - gives second and MS values" ) },
                                { "minutesMonth", new FwElement ( 2, FwType.uint16, "Time stamp number of minutes in this month - gives day, hour and minute values" ) },
                                { "monthsEpoch", new FwElement ( 4, FwType.uint8, "Time stamp number of full months since epoch - gives year and month values" ) },
			}
		},
		{
			FwType.GALTELIO_SCHEDULE,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "window", new FwElement ( 2, FwType.uint16, "Which window the schedule triggers on" ) },
                                { "enterWindow", new FwElement ( 4, FwType.uint16, "Which trigger when entering the window" ) },
                                { "exitWindow", new FwElement ( 6, FwType.uint16, "Which trigger when exiting the window" ) },
			}
		},
		{
			FwType.GALTELIO_SPECIAL_DAYS_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "year", new FwElement ( 2, FwType.uint8, "The year that these special days occur (no century)" ) },
                                { "numberOfSpecialDays", new FwElement ( 3, FwType.uint8, "The number of special days to read out of the array" ) },
                                { "specialDays", new FwElement ( 4, FwType.uint16, FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS, FwCategory.UintDefine, "Number of days since beginning of year" ) },
                                { "specialFlags", new FwElement ( 74, FwType.uint8, FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS, FwCategory.UintDefine, "flags for each day" ) },
			}
		},
		{
			FwType.GALTELIO_TIME_LENGTH,
			new Dictionary<string, FwElement>
			{
                                { "unit", new FwElement ( 0, FwType.GALTELIO_UNIT, "Type of unit we are counting" ) },
                                { "length", new FwElement ( 2, FwType.uint16, "The number of units" ) },
			}
		},
		{
			FwType.GALTELIO_TIME_STAMP_MIN,
			new Dictionary<string, FwElement>
			{
                                { "monthsEpoch", new FwElement ( 0, FwType.uint8, "Number of full months which have passed since the epoch" ) },
                                { "minutesMonth", new FwElement ( 2, FwType.uint16, "Total number of full minutes which have passed since beginning of month" ) },
			}
		},
		{
			FwType.GALTELIO_WINDOW,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "parameters", new FwElement ( 4, FwType.GALTELIO_WINDOW_PARAMETER, "Union of the different window types" ) },
                                { "name", new FwElement ( 12, FwType.character, FwType.GALTELIO_NAME_MAX_CHAR, "Window name" ) },
			}
		},
		{
			FwType.GALTELIO_WINDOW_COMPOSITE,
			new Dictionary<string, FwElement>
			{
                                { "subWindow", new FwElement ( 0, FwType.uint16, FwType.GALTELIO_NUMBER_IN_COMPOSITE, FwCategory.UintDefine, "Array of window references" ) },
			}
		},
		{
			FwType.GALTELIO_WINDOW_PARAMETER,
			new Dictionary<string, FwElement>
			{
                                { "weekly", new FwElement ( 0, FwType.GALTELIO_WINDOW_WEEKLY, "Weekly window" ) },
                                { "visitor", new FwElement ( 0, FwType.GALTELIO_WINDOW_VISITOR, "Vistor window" ) },
                                { "composite", new FwElement ( 0, FwType.GALTELIO_WINDOW_COMPOSITE, "Composite window" ) },
			}
		},
		{
			FwType.GALTELIO_WINDOW_WEEKLY,
			new Dictionary<string, FwElement>
			{
                                { "startDays", new FwElement ( 0, FwType.uint8, "Mask of weekdays 0ssftwtm" ) },
                                { "numberOfMidnights", new FwElement ( 1, FwType.uint8, "The number of midnights which must pass after start time before the end time" ) },
                                { "startMinutes", new FwElement ( 2, FwType.uint16, "Minutes since beginning of day when the window starts" ) },
                                { "endMinutes", new FwElement ( 4, FwType.uint16, "Minutes since beginning of day when the window ends" ) },
			}
		},
		{
			FwType.GALTELIO_WINDOW_VISITOR,
			new Dictionary<string, FwElement>
			{
                                { "start", new FwElement ( 0, FwType.GALTELIO_TIME_STAMP_MIN, "Date and time when window begins" ) },
                                { "end", new FwElement ( 4, FwType.GALTELIO_TIME_STAMP_MIN, "Date and time when window end" ) },
			}
		},
		{
			FwType.GALTELIO_WINDOW_FUTURE,
			new Dictionary<string, FwElement>
			{
                                { "future", new FwElement ( 0, FwType.uint32) },
			}
		},
		{
			FwType.INFRALOG_CATEGORY,
			new Dictionary<string, FwElement>
			{
                                { "on", new FwElement ( 0, FwType.uint16, "At lease one of these categories must be flagged for the condition to be met" ) },
                                { "off", new FwElement ( 2, FwType.uint16, "All of these categories must be off for the condition to be met" ) },
			}
		},
		{
			FwType.INFRALOG_CLEAR_NOTIF,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "notification", new FwElement ( 2, FwType.INFRALOG_NOTIF_IND, "Which notification to set off" ) },
			}
		},
		{
			FwType.INFRALOG_CONFIG,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "userCategoryLogic", new FwElement ( 4, FwType.INFRALOG_CATEGORY, "The category logic to determine what is logged in the user file" ) },
                                { "engCategoryLogic", new FwElement ( 8, FwType.INFRALOG_CATEGORY, "The category logic to determine what is logged in the engineering file" ) },
                                { "config", new FwElement ( 12, FwType.INFRALOG_NOTIF_INFO, FwType.INFRALOG_NOTIF_IND, FwCategory.Enumeration, "Array of all notification config" ) },
			}
		},
		{
			FwType.INFRALOG_LOG_HEADER,
			new Dictionary<string, FwElement>
			{
                                { "logCount", new FwElement ( 0, FwType.uint16, "Number of logs that will be sent" ) },
			}
		},
		{
			FwType.INFRALOG_NOTIF_ACTION,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16) },
                                { "notification", new FwElement ( 2, FwType.INFRALOG_NOTIF_IND, "Which notification to set on" ) },
			}
		},
		{
			FwType.INFRALOG_NOTIF_ENTRY,
			new Dictionary<string, FwElement>
			{
                                { "notifType", new FwElement ( 0, FwType.INFRALOG_NOTIF_IND, "Type of notification by enum" ) },
                                { "sequenceNumber", new FwElement ( 1, FwType.uint8, "Sequence number of what notification it is" ) },
                                { "timeStamp", new FwElement ( 4, FwType.GALTELIO_LOG_MONTH_TIME_STAMP, "Time fo the notification" ) },
                                { "message", new FwElement ( 12, FwType.character, FwType.INFRALOG_MESSAGE_MAX_CHAR, "Message to send when notification is on" ) },
			}
		},
		{
			FwType.INFRALOG_NOTIF_INFO,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint8, "Enabled" ) },
                                { "buzzerAction", new FwElement ( 1, FwType.INFRALOG_BUZZER_TYPES, "What buzzer action when notification is on" ) },
                                { "message", new FwElement ( 2, FwType.character, FwType.INFRALOG_MESSAGE_MAX_CHAR, "Message to send when notification is on" ) },
			}
		},
		{
			FwType.INFRATP_AUTHENTICATION_INFO,
			new Dictionary<string, FwElement>
			{
                    { "lcdButton", new FwElement ( 0, FwType.APPLCD_BUTTONS, "The LCD button the user must press to authenticate the connection" ) },
			}
		},
		{
			FwType.INFRATP_BOOTLOAD_STATUS,
			new Dictionary<string, FwElement>
			{
                                { "productCode", new FwElement ( 0, FwType.uint8) },
                                { "bootloadPassed", new FwElement ( 1, FwType.LANMEZO_STATUS) },
                                { "futureUse1", new FwElement ( 2, FwType.uint8) },
                                { "futureUse2", new FwElement ( 3, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_CONFIRM_END_STOP,
			new Dictionary<string, FwElement>
			{
                                { "finishedSlow", new FwElement ( 0, FwType.LANMEZO_BOOLEAN, "Whether the slow calibration cycles have completed or not" ) },
                                { "futureUse1", new FwElement ( 1, FwType.uint8) },
                                { "futureUse2", new FwElement ( 2, FwType.uint8) },
                                { "futureUse3", new FwElement ( 3, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_CONFIRM_FINAL_STATE,
			new Dictionary<string, FwElement>
			{
                                { "open", new FwElement ( 0, FwType.LANMEZO_BOOLEAN, "true if open, false is closed" ) },
                                { "pcmEnabled", new FwElement ( 1, FwType.LANMEZO_BOOLEAN, "true if user chose to enable pcm" ) },
                                { "pomEnabled", new FwElement ( 2, FwType.LANMEZO_BOOLEAN, "true if user chose to enable pom" ) },
                                { "enableOrigin", new FwElement ( 3, FwType.LANMEZO_BOOLEAN, "true if user had valid origin and did not disable it, false for every other option" ) },
                                { "pcmSensitivity", new FwElement ( 4, FwType.uint8, "crawl close sensitivity if pcm was enabled" ) },
                                { "pomSensitivity", new FwElement ( 5, FwType.uint8, "crawl open sensitivity if pom was enabled" ) },
                                { "maxOpenSensitivity", new FwElement ( 6, FwType.uint8, "Calculated max open sensitivity" ) },
                                { "maxCloseSensitivity", new FwElement ( 7, FwType.uint8, "Calculated max close sensitivity" ) },
                                { "maxCrawlOpenSensitivity", new FwElement ( 8, FwType.uint8, "Calculated max crawl open sensitivity" ) },
                                { "maxCrawlCloseSensitivity", new FwElement ( 9, FwType.uint8, "Calculated max crawl close sensitivity" ) },
                                { "futureUse1", new FwElement ( 10, FwType.uint8) },
                                { "futureUse2", new FwElement ( 11, FwType.uint8) },
                                { "pcmSpeed", new FwElement ( 12, FwType.float32, "crawl close speed if pcm was enabled" ) },
                                { "pomSpeed", new FwElement ( 16, FwType.float32, "crawl open speed if pom was enabled" ) },
			}
		},
		{
			FwType.INFRATP_CONNECT_INFO,
			new Dictionary<string, FwElement>
			{
                    { "flags", new FwElement ( 0, FwType.uint32, "Flags (mains connected)" ) },
                    { "serialNumber1", new FwElement ( 4, FwType.uint32, "first 4 bytes of the serial number" ) },
                    { "serialNumber2", new FwElement ( 8, FwType.uint32, "second 4 bytes of the serial number" ) },
                    { "serialNumber3", new FwElement ( 12, FwType.uint32, "third 4 bytes of the serial number" ) },
                    { "commsVersion", new FwElement ( 16, FwType.uint8, "comms version" ) },
                    { "configVersionMajor", new FwElement ( 17, FwType.uint8, "Major value in config version" ) },
                    { "limitsSet", new FwElement ( 18, FwType.LANMEZO_BOOLEAN, "Are the gate limits set" ) },
			}
		},
		{
			FwType.INFRATP_CONNECT_REQUEST,
			new Dictionary<string, FwElement>
			{
                                { "phoneNumber", new FwElement ( 0, FwType.APPPHONE_PHONE_NUMBER_STORAGE, "Phone number of the app connectiong (set to 0s if unregistered)" ) },
                                { "lastConnected", new FwElement ( 12, FwType.character, FwType.APPPHONE_DATE_TIME_MAX_CHAR, "Date time string of connection for storage" ) },
			}
		},
		{
			FwType.INFRATP_ENTER_LIMITS_INFO,
			new Dictionary<string, FwElement>
			{
                                { "sensitivity", new FwElement ( 0, FwType.uint8, "The sensitivity to use (0xFF for use default)" ) },
                                { "limitLevel", new FwElement ( 1, FwType.APPGATE_LIMITS_LEVEL, "The level of resistance to use for setting limits" ) },
                                { "futureUse1", new FwElement ( 2, FwType.uint8) },
                                { "futureUse2", new FwElement ( 3, FwType.uint8) },
                                { "speed", new FwElement ( 4, FwType.float32, "The speed of" ) },
			}
		},
		{
			FwType.INFRATP_FILE_UPLOAD_STATUS,
			new Dictionary<string, FwElement>
			{
                                { "configFilesReadyForUpload", new FwElement ( 0, FwType.uint8, "Flag to indicate whether config files are ready to be uploaded to phone, 1 yes, 0 no" ) },
                                { "userLogFileReadyForUpload", new FwElement ( 1, FwType.uint8, "Flag to indicate whether log files are ready to be uploaded to phone, 1 yes, 0 no" ) },
                                { "engLogFileReadyForUpload", new FwElement ( 2, FwType.uint8, "Flag to indicate whether log files are ready to be uploaded to phone, 1 yes, 0 no" ) },
                                { "autoConfigReadyForUpload", new FwElement ( 3, FwType.uint8, "Flag to indicate whether auto config file is ready to be uploaded to phone, 1 yes, 0 no" ) },
			}
		},
		{
			FwType.INFRATP_GATE_READY_STATUS,
			new Dictionary<string, FwElement>
			{
                                { "gateTriggerBusy", new FwElement ( 0, FwType.uint8, "Flag to indicate whether gate is stationary, 0 yes, 1 no" ) },
                                { "futureUse1", new FwElement ( 1, FwType.uint8) },
                                { "futureUse2", new FwElement ( 2, FwType.uint8) },
                                { "futureUse3", new FwElement ( 3, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_GATE_REPORT,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint32, "flags of whether collision or not" ) },
                                { "averageTemp", new FwElement ( 4, FwType.uint8, "The average temp for the cycle in deg C" ) },
                                { "peakTemp", new FwElement ( 5, FwType.uint8, "The peak temp for the cycle in deg C" ) },
                                { "minCurrent", new FwElement ( 6, FwType.uint16, "Minimum current in mA" ) },
                                { "averageCurrent", new FwElement ( 8, FwType.uint16, "Average current in mA" ) },
                                { "peakCurrent", new FwElement ( 10, FwType.uint16, "Peak current in mA" ) },
                                { "averageVoltage", new FwElement ( 12, FwType.uint16, "Average voltage in mV" ) },
                                { "peakVoltage", new FwElement ( 14, FwType.uint16, "Peak voltage in mV" ) },
                                { "maxSpeed", new FwElement ( 16, FwType.float32, "Speed of the gate" ) },
                                { "finalPos", new FwElement ( 20, FwType.uint32, "Position the gate stopped in count" ) },
                                { "energy", new FwElement ( 24, FwType.uint32, "energy for cycle in J" ) },
                                { "dist", new FwElement ( 28, FwType.uint32, "Distance travelled" ) },
                                { "time", new FwElement ( 32, FwType.uint32, "Time gate has been moving for" ) },
                                { "maxTorque", new FwElement ( 36, FwType.float32, "Max torque for cycle in kgF" ) },
                                { "averageTorque", new FwElement ( 40, FwType.float32, "Average torque for cycle in kgF" ) },
                                { "peakCrawlCurrent", new FwElement ( 44, FwType.uint16, "Peak current in mA" ) },
                                { "futureUse1", new FwElement ( 46, FwType.uint8) },
                                { "futureUse2", new FwElement ( 47, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_GATE_STATE,
			new Dictionary<string, FwElement>
			{
                                { "pos", new FwElement ( 0, FwType.uint32, "Position of the gate in count" ) },
                                { "flags", new FwElement ( 4, FwType.uint16, "Which values are populated/valid" ) },
                                { "current", new FwElement ( 6, FwType.uint16, "Current in mA" ) },
                                { "voltage", new FwElement ( 8, FwType.uint16, "Voltage in mV" ) },
                                { "temp", new FwElement ( 10, FwType.uint8, "temperature" ) },
                                { "futureUse1", new FwElement ( 11, FwType.uint8) },
                                { "speed", new FwElement ( 12, FwType.float32, "Speed of the gate" ) },
                                { "timeDiff", new FwElement ( 16, FwType.uint32, "Difference in time since last state" ) },
                                { "torque", new FwElement ( 20, FwType.float32, "Instaneous torque in kgF" ) },
			}
		},
		{
			FwType.INFRATP_LIMITS_FINAL,
			new Dictionary<string, FwElement>
			{
                                { "gateLength", new FwElement ( 0, FwType.uint32, "Total gate length in count" ) },
			}
		},
		{
			FwType.INFRATP_LIMITS_USER_INFO,
			new Dictionary<string, FwElement>
			{
                                { "peakCurrent", new FwElement ( 0, FwType.uint16, "Peak current in mA" ) },
                                { "originState", new FwElement ( 2, FwType.APPGATE_ORIGIN, "State of the origin during set limits" ) },
                                { "futureUse1", new FwElement ( 3, FwType.uint8) },
                                { "maxSpeed", new FwElement ( 4, FwType.float32, "Speed of the gate" ) },
                                { "gateLength", new FwElement ( 8, FwType.uint32, "Total gate length in count" ) },
                                { "runClosePeakCurrent", new FwElement ( 12, FwType.uint16, "Run max current in close direction if user selects close in next step" ) },
                                { "runNotClosePeakCurrent", new FwElement ( 14, FwType.uint16, "Run max current in open direction if user selects close in next step" ) },
                                { "crawlClosePeakCurrent", new FwElement ( 16, FwType.uint16, "Crawl max current in close direction if user selects close in next step" ) },
                                { "crawlNotClosePeakCurrent", new FwElement ( 18, FwType.uint16, "Crawl max current in open direction if user selects close in next step" ) },
			}
		},
		{
			FwType.INFRATP_LIMITS_USER_REQUEST,
			new Dictionary<string, FwElement>
			{
                                { "peakCurrent", new FwElement ( 0, FwType.uint16, "Peak current in mA" ) },
                                { "originState", new FwElement ( 2, FwType.APPGATE_ORIGIN, "State of the origin during set limits" ) },
                                { "futureUse1", new FwElement ( 3, FwType.uint8) },
                                { "maxSpeed", new FwElement ( 4, FwType.float32, "Speed of the gate" ) },
                                { "gateLength", new FwElement ( 8, FwType.uint32, "Total gate length in count" ) },
                                { "runClosePeakCurrent", new FwElement ( 12, FwType.uint16, "Run max current in close direction if user selects close in next step" ) },
                                { "runNotClosePeakCurrent", new FwElement ( 14, FwType.uint16, "Run max current in open direction if user selects close in next step" ) },
                                { "crawlClosePeakCurrent", new FwElement ( 16, FwType.uint16, "Crawl max current in close direction if user selects close in next step" ) },
                                { "crawlNotClosePeakCurrent", new FwElement ( 18, FwType.uint16, "Crawl max current in open direction if user selects close in next step" ) },
			}
		},
		{
			FwType.INFRATP_LOG_ENTRY,
			new Dictionary<string, FwElement>
			{
                                { "logType", new FwElement ( 0, FwType.INFRALOG_IND, "Log type enum" ) },
                                { "logHandle", new FwElement ( 2, FwType.uint16, "Handle value to group logs by" ) },
                                { "msMinute", new FwElement ( 4, FwType.uint16, "Time stamp number of MS in this minute - gives second and MS values" ) },
                                { "minutesMonth", new FwElement ( 6, FwType.uint16, "Time stamp number of minutes in this month - gives day, hour and minute values" ) },
                                { "monthsEpoch", new FwElement ( 8, FwType.uint8, "Time stamp number of full months since epoch - gives year and month values" ) },
                                { "data", new FwElement ( 9, FwType.uint8, FwType.INFRALOG_DATA_LENGTH, FwCategory.UintDefine, "Data for the log" ) },
			}
		},
		{
			FwType.INFRATP_LOG_REQUEST,
			new Dictionary<string, FwElement>
			{
                                { "timeStamp", new FwElement ( 0, FwType.GALTELIO_TIME_STAMP_MIN, "Time stamp as criteria for sending logs" ) },
			}
		},
		{
			FwType.INFRATP_OVERVIEW,
			new Dictionary<string, FwElement>
			{
                                { "batteryVoltage", new FwElement ( 0, FwType.uint16, "Battery voltage mV" ) },
                                { "gatePos", new FwElement ( 2, FwType.uint8, "Gate pos dimensionless 0 = closed 250 = fully open 255 = unknown" ) },
                                { "temperature", new FwElement ( 3, FwType.uint8, "Motor control temp" ) },
                                { "notificationFlags1", new FwElement ( 4, FwType.uint32, "Notification/warning flags" ) },
                                { "notificationFlags2", new FwElement ( 8, FwType.uint32, "Notification/warning flags" ) },
                                { "conditionFlags", new FwElement ( 12, FwType.uint32, "Condition flags" ) },
                                { "secondsRemaining", new FwElement ( 16, FwType.uint32, "Number of seconds remaining on timer" ) },
                                { "timerFlags", new FwElement ( 20, FwType.uint16, "Type of timer and whether active or not" ) },
                                { "gateStatus", new FwElement ( 22, FwType.APPGATE_STATUS, "Gate status" ) },
                                { "irboStatus", new FwElement ( 23, FwType.APPBEAM_DISPLAY, "Beam display status" ) },
                                { "irbcStatus", new FwElement ( 24, FwType.APPBEAM_DISPLAY, "Beam display status" ) },
                                { "xmrStatus", new FwElement ( 25, FwType.APPLCD_IO_STATE, "XMR display status" ) },
                                { "io1Status", new FwElement ( 26, FwType.APPLCD_IO_STATE, "IO 1 display status" ) },
                                { "io2Status", new FwElement ( 27, FwType.APPLCD_IO_STATE, "IO 2 display status" ) },
                                { "io3Status", new FwElement ( 28, FwType.APPLCD_IO_STATE, "IO 3 display status" ) },
                                { "io4Status", new FwElement ( 29, FwType.APPLCD_IO_STATE, "IO 4 display status" ) },
                                { "io5Status", new FwElement ( 30, FwType.APPLCD_IO_STATE, "IO 5 display status" ) },
                                { "io6Status", new FwElement ( 31, FwType.APPLCD_IO_STATE, "IO 6 display status" ) },
                                { "powerStatus", new FwElement ( 32, FwType.APPPOWER_DISPLAY_STATUS, "Power status" ) },
                                { "feedbackHandle", new FwElement ( 33, FwType.uint8, "Feedback handle" ) },
                                { "triggerHandle", new FwElement ( 34, FwType.uint8, "Trigger handle" ) },
                                { "futureUse1", new FwElement ( 35, FwType.uint8) },
                                { "feedbackInd", new FwElement ( 36, FwType.uint16, "Feedback file index" ) },
                                { "triggerInd", new FwElement ( 38, FwType.uint16, "Trigger file index" ) },
			}
		},
		{
			FwType.INFRATP_OVERVIEW_V2,
			new Dictionary<string, FwElement>
			{
                                { "batteryVoltage", new FwElement ( 0, FwType.uint16, "Battery voltage mV" ) },
                                { "gatePos", new FwElement ( 2, FwType.uint8, "Gate pos dimensionless 0 = closed 250 = fully open 255 = unknown" ) },
                                { "temperature", new FwElement ( 3, FwType.uint8, "Motor control temp" ) },
                                { "notificationFlags1", new FwElement ( 4, FwType.uint32, "Notification/warning flags" ) },
                                { "notificationFlags2", new FwElement ( 8, FwType.uint32, "Notification/warning flags" ) },
                                { "conditionFlags", new FwElement ( 12, FwType.uint32, "Condition flags" ) },
                                { "secondsRemaining", new FwElement ( 16, FwType.uint32, "Number of seconds remaining on timer" ) },
                                { "timerFlags", new FwElement ( 20, FwType.uint16, "Type of timer and whether active or not" ) },
                                { "gateStatus", new FwElement ( 22, FwType.APPGATE_STATUS, "Gate status" ) },
                                { "irboStatus", new FwElement ( 23, FwType.APPBEAM_DISPLAY, "Beam display status" ) },
                                { "irbcStatus", new FwElement ( 24, FwType.APPBEAM_DISPLAY, "Beam display status" ) },
                                { "xmrStatus", new FwElement ( 25, FwType.APPLCD_IO_STATE, "XMR display status" ) },
                                { "powerStatus", new FwElement ( 26, FwType.APPPOWER_DISPLAY_STATUS, "Power status" ) },
                                { "feedbackHandle", new FwElement ( 27, FwType.uint8, "Feedback handle" ) },
                                { "triggerHandle", new FwElement ( 28, FwType.uint8, "Trigger handle" ) },
                                { "futureUse1", new FwElement ( 29, FwType.uint8) },
                                { "feedbackInd", new FwElement ( 30, FwType.uint16, "Feedback file index" ) },
                                { "triggerInd", new FwElement ( 32, FwType.uint16, "Trigger file index" ) },
                                { "futureUse2", new FwElement ( 34, FwType.uint8) },
                                { "futureUse3", new FwElement ( 35, FwType.uint8) },
			}
		},
		{
			FwType.APPLCD_FRONT_CARD_OUTPUT_STRUCT,
			new Dictionary<string, FwElement>
			{
                                { "notificationFlags1", new FwElement ( 0, FwType.uint32, "Notification/warning flags" ) },
                                { "notificationFlags2", new FwElement ( 4, FwType.uint32, "Notification/warning flags" ) },
                                { "xmrStatus", new FwElement ( 8, FwType.APPLCD_IO_STATE, "XMR display status" ) },
                                { "io1Status", new FwElement ( 9, FwType.APPLCD_IO_STATE, "IO 1 display status" ) },
                                { "io2Status", new FwElement ( 10, FwType.APPLCD_IO_STATE, "IO 2 display status" ) },
                                { "io3Status", new FwElement ( 11, FwType.APPLCD_IO_STATE, "IO 3 display status" ) },
                                { "io4Status", new FwElement ( 12, FwType.APPLCD_IO_STATE, "IO 4 display status" ) },
                                { "io5Status", new FwElement ( 13, FwType.APPLCD_IO_STATE, "IO 5 display status" ) },
                                { "io6Status", new FwElement ( 14, FwType.APPLCD_IO_STATE, "IO 6 display status" ) },
                                { "io1OutputCurrent", new FwElement ( 15, FwType.uint8) },
                                { "io2OutputCurrent", new FwElement ( 16, FwType.uint8) },
                                { "io3OutputCurrent", new FwElement ( 17, FwType.uint8) },
                                { "io4OutputCurrent", new FwElement ( 18, FwType.uint8) },
                                { "io5OutputCurrent", new FwElement ( 19, FwType.uint8) },
                                { "io6OutputCurrent", new FwElement ( 20, FwType.uint8) },
                                { "futureUse1", new FwElement ( 21, FwType.uint8) },
                                { "futureUse2", new FwElement ( 22, FwType.uint8) },
                                { "futureUse3", new FwElement ( 23, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_REMOTE_COMMAND,
			new Dictionary<string, FwElement>
			{
                                { "pressType", new FwElement ( 0, FwType.APPREMOTE_PRESS_TYPE, "The type of presses to send serial for" ) },
                                { "action", new FwElement ( 1, FwType.APPREMOTE_ACTION_TYPE, "Action for command" ) },
                                { "futureUse1", new FwElement ( 2, FwType.uint8) },
                                { "futureUse2", new FwElement ( 3, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_RF_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16, "Flags of whether remote or serial" ) },
                                { "index", new FwElement ( 2, FwType.uint16, "Remote/SGA index" ) },
                                { "serialNumber", new FwElement ( 4, FwType.uint32, "Serial number" ) },
                                { "button", new FwElement ( 8, FwType.APPREMOTE_BUTTON, "only populated if remote" ) },
                                { "channel", new FwElement ( 9, FwType.APPREMOTE_CHANNEL, "only populated if SGA" ) },
                                { "pressType", new FwElement ( 10, FwType.APPREMOTE_PRESS_TYPE, "press type" ) },
                                { "futureUse1", new FwElement ( 11, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_SET_LIMIT_FAIL,
			new Dictionary<string, FwElement>
			{
                                { "fail", new FwElement ( 0, FwType.APPGATE_LIMITS_FAIL, "The reason the limits failed" ) },
                                { "futureUse1", new FwElement ( 1, FwType.uint8) },
                                { "futureUse2", new FwElement ( 2, FwType.uint8) },
                                { "futureUse3", new FwElement ( 3, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_SET_TIME,
			new Dictionary<string, FwElement>
			{
                                { "time", new FwElement ( 0, FwType.GALTELIO_DATE_TIME, "The time to set" ) },
                                { "dstAdded", new FwElement ( 8, FwType.LANMEZO_BOOLEAN, "Whether the DST has been added to the time or not" ) },
                                { "futureUse1", new FwElement ( 9, FwType.uint8) },
                                { "futureUse2", new FwElement ( 10, FwType.uint8) },
                                { "futureUse3", new FwElement ( 11, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_TRIGGER,
			new Dictionary<string, FwElement>
			{
                                { "flags", new FwElement ( 0, FwType.uint16, "Flags for future use" ) },
                                { "trigger", new FwElement ( 2, FwType.uint16, "Ref trigger in event trigger config file" ) },
			}
		},
		{
			FwType.INFRATP_VERSION_INFO,
			new Dictionary<string, FwElement>
			{
                                { "packageVersion", new FwElement ( 0, FwType.uint32, "Version of the entire bootload package" ) },
                                { "btFwMajor", new FwElement ( 4, FwType.uint8, "bluetooth fw version major" ) },
                                { "btFwMinor", new FwElement ( 5, FwType.uint8, "bluetooth fw version minor" ) },
                                { "btFwPatch", new FwElement ( 6, FwType.uint8, "bluetooth fw version patch" ) },
                                { "btFwSpecial", new FwElement ( 7, FwType.uint8, "bluetooth fw version special" ) },
                                { "btProduct", new FwElement ( 8, FwType.uint8, "bluetooth product code" ) },
                                { "btBoardHw", new FwElement ( 9, FwType.uint8, "bluetooth hw version" ) },
                                { "psFwMajor", new FwElement ( 10, FwType.uint8, "power supply fw version major" ) },
                                { "psFwMinor", new FwElement ( 11, FwType.uint8, "power supply fw version minor" ) },
                                { "psFwPatch", new FwElement ( 12, FwType.uint8, "power supply fw version patch" ) },
                                { "psFwSpecial", new FwElement ( 13, FwType.uint8, "power supply fw version special" ) },
                                { "psProduct", new FwElement ( 14, FwType.uint8, "power supply product code" ) },
                                { "psBoardHw", new FwElement ( 15, FwType.uint8, "power supply hw version" ) },
                                { "mcFwMajor", new FwElement ( 16, FwType.uint8, "motor control fw version major" ) },
                                { "mcFwMinor", new FwElement ( 17, FwType.uint8, "motor control fw version minor" ) },
                                { "mcFwPatch", new FwElement ( 18, FwType.uint8, "motor control fw version patch" ) },
                                { "mcFwSpecial", new FwElement ( 19, FwType.uint8, "motor control fw version special" ) },
                                { "mcProduct", new FwElement ( 20, FwType.uint8, "motor control product code" ) },
                                { "cFwMajor", new FwElement ( 21, FwType.uint8, "core fw version major" ) },
                                { "cFwMinor", new FwElement ( 22, FwType.uint8, "core fw version minor" ) },
                                { "cFwPatch", new FwElement ( 23, FwType.uint8, "core fw version patch" ) },
                                { "cFwSpecial", new FwElement ( 24, FwType.uint8, "core fw version special" ) },
                                { "cProduct", new FwElement ( 25, FwType.uint8, "core product code" ) },
                                { "mainBoardHw", new FwElement ( 26, FwType.uint8, "core hw version" ) },
                                { "expFwMajor", new FwElement ( 27, FwType.uint8, "expander fw version major" ) },
                                { "expFwMinor", new FwElement ( 28, FwType.uint8, "expander fw version minor" ) },
                                { "expFwPatch", new FwElement ( 29, FwType.uint8, "expander fw version patch" ) },
                                { "expFwSpecial", new FwElement ( 30, FwType.uint8, "expander fw version special" ) },
                                { "expProduct", new FwElement ( 31, FwType.uint8, "expander product code" ) },
                                { "expBoardHw", new FwElement ( 32, FwType.uint8, "expander hw version" ) },
                                { "futureUse1", new FwElement ( 33, FwType.uint8) },
                                { "futureUse2", new FwElement ( 34, FwType.uint8) },
                                { "futureUse3", new FwElement ( 35, FwType.uint8) },
                                { "futureUse4", new FwElement ( 36, FwType.uint8) },
                                { "futureUse5", new FwElement ( 37, FwType.uint8) },
                                { "futureUse6", new FwElement ( 38, FwType.uint8) },
                                { "futureUse7", new FwElement ( 39, FwType.uint8) },
			}
		},
		{
			FwType.INFRATP_XMR,
			new Dictionary<string, FwElement>
			{
                                { "future", new FwElement ( 0, FwType.uint32) },
			}
		},
            };
            
            // Hands back the dictionary built in this call. Nothing is cached, so each call
            // constructs every inner dictionary again. Changes a caller makes to the result are
            // not seen by later calls.
            return fwElements;
        }
    }
}
