/*
 * Names feedback events numbered upward from 1, with no member for 0, so the default value of this
 * type has no name.
 */
namespace SmartLibrary.Enums
{
	public enum HardcodedFeedback
	{
		/// <summary>
		/// Only this member has an explicit value, and each later member is one more than the one
		/// before. For example, FrxOn is 2 and LoopPirac is 33, so inserting or reordering members
		/// renumbers all that follow.
		/// </summary>
		PiracCloseAction = 1,
		FrxOn,
		FrxAutoclose,
		WaitingForBeam,
		BeamPreventingAction,
		GateTrigger,
		AutocloseOverride,
		HolidayLock,
		GatePiracOverrideTrigger,
		WarningOpen,
		WarningClose,
		BeamStopAction,
		FrxAction,
		PiracOverride,
		FrxDenied,
		Error,
		Autoclose,
		RemoteBatteryLow,
		GateSafeOverride,
		GateSafeInvalidFiles,
		GateSafeLimits,
		GateSafeTenp,
		GateSafeHardwareError,
		GateSafeXmrTilt,
		GateSafeSupplyFailure,
		GateSafeMaxCollisions,
		GateSafeStartUp,
		GateSafeFile,
		GateSafeShutdown,
        FrxPirac,
        LoopEnabled,
        LoopAutoclose,
        LoopPirac
	}
}
