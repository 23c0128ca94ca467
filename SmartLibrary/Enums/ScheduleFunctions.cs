/*
 * Schedulable functions numbered explicitly 0 to 16, with None as 0 and the default.
 */
namespace SmartLibrary.Enums
{
	public enum ScheduleFunctions
	{
        None = 0,
        Courtesy = 1,
        ArmTamperAlarm = 2,
        ArmBeamAlarm = 3,
        HolidayLock = 4,
        /// <summary>
        /// Gate triggers run from 5 to 10 and keep-open from 11 to 16, so gate n maps to 5 + n and
        /// 11 + n; for example, gate 2 keep-open is 13.
        /// </summary>
        Gate0Trigger = 5,
        Gate1Trigger = 6,
        Gate2Trigger = 7,
        Gate3Trigger = 8,
        Gate4Trigger = 9,
        Gate5Trigger = 10,
        Gate0KeepOpen = 11,
        Gate1KeepOpen = 12,
        Gate2KeepOpen = 13,
        Gate3KeepOpen = 14,
        Gate4KeepOpen = 15,
        Gate5KeepOpen = 16
    }
}
