/*
 * Lists I/O functions, each with an explicit number from 1 to 39.
 */
namespace SmartLibrary.Enums
{
	public enum IOFunctions
	{
        /// <summary>
        /// No member has the value 0, and None is 8, so a default-initialised value of this type
        /// matches no named member.
        /// </summary>
        Alarm = 1,
        Warning = 2,
        GateStatus = 3,
        Irbc = 4,
        Irbo = 5,
        SafetyCommon = 6,
        EmergencyStop = 7,
        None = 8,
        Output = 9,
        Loop = 10,
        Ambush = 11,
        IrboAlarm = 12,
        IrbcAlarm = 13,
        Courtesy = 14,
        Aux = 15,
        ExternalGateStatus = 16,
        GateLock =17,
        HolidayLock = 18,
        GateTrigger = 19,
        CourtesyPulse = 20,
        CourtesyToggle = 21,
        Tamper = 22,
        ExternalMainsIndication = 23,
        /// <summary>
        /// Gate0 to Gate5 run consecutively from 24 to 29, so gate n has the value 24 + n; for
        /// example, Gate3 is 27.
        /// </summary>
        Gate0 = 24,
        Gate1 = 25,
        Gate2 = 26,
        Gate3 = 27,
        Gate4 = 28,
        Gate5 = 29,
        EdgeOpen = 30,
        EdgeClose = 31,
        EdgeSafeCommon = 32,
        HoldToRun = 33,
        FailSafe = 34,
        HoldToRunOpen = 35,
        HoldToRunClose = 36,
        KeepOpen = 37,
        OnlyOpen =38,
        OnlyClose = 39
	}
}
