/*
 * Maps the GateSummary table, which holds a device's gate configuration. It covers enable and
 * subscription flags and the operating mode. It holds open and retract travel lengths with their
 * distance units, and ramp and speed settings for each kind of movement. It also holds stop
 * distances for trigger stops and Irbo/Irbc non-safety stops, plus paired delay/warning timings
 * for autoclose and for each pre-movement. FkDevice, FkTrigger and FkTriggerFeedback feed the
 * Device, Triggers and Feedback relationships; SQLite-Net Extensions fills these when children are
 * loaded, and they are not stored as columns. Durations are GALTELIO_UNIT plus integer pairs, and
 * distances are APPGATE_DISTANCE_UNIT plus integer pairs.
 */
namespace SmartLibrary.DB.Shared
{
    using SmartLibrary.DB.Shared.Base;
    using SmartLibrary.Firmware;
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("GateSummary")]
    public class GateSummary : BaseTable
    {
        /* Columns */
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        /// <summary>
        /// As an int, FkTrigger holds 0 until it is assigned, and that 0 already satisfies NotNull.
        /// </summary>
        [NotNull]
        [ForeignKey(typeof(Triggers))]
        public int FkTrigger { get; set; }

        /// <summary>
        /// This key is optional: it has no NotNull, but as an int it is stored as 0 when no
        /// feedback is set.
        /// </summary>
        [ForeignKey(typeof(Feedback))]
        public int FkTriggerFeedback { get; set; }

        /// <summary>
        /// Points at the same Feedback table as FkTriggerFeedback; only FkTriggerFeedback feeds the
        /// Feedback relationship.
        /// </summary>
        [ForeignKey(typeof(Feedback))]
        public int FkTriggerPiracOffFeedback { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        [NotNull]
        public bool SubscribedHolidayLock { get; set; }

        [NotNull]
        public bool SubscribedFrx { get; set; }

        [NotNull]
        public bool PiracEnabled { get; set; }

        [NotNull]
        public bool PiracStopOnOpenEnabled { get; set; }

        [NotNull]
        public bool PowerSaverEnabled { get; set; }

        [NotNull]
        public bool PircoEnabled { get; set; }

        [NotNull]
        public bool PirccEnabled { get; set; }

        [NotNull]
        public bool IrbcRetractSafety { get; set; }

        [NotNull]
        public bool IrboRetractSafety { get; set; }

        [NotNull]
        public bool SubscribedCourtesy { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The operating mode and all ramp fields are stored as the integer values of their
        /// GlobalFw enums.
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_OPERATING_MODE EnumOperatingMode { get; set; }

        [NotNull]
        public bool FullLength { get; set; }

        /// <summary>
        /// Each distance is read with the unit column that follows it, e.g. FinalOpenPosition with
        /// FinalOpenUnit. The same number means a different travel under a different
        /// APPGATE_DISTANCE_UNIT.
        /// </summary>
        [NotNull]
        public int FinalOpenPosition { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_DISTANCE_UNIT FinalOpenUnit { get; set; }

        /// <summary>
        /// Retract lengths are set separately for each direction, each with its own unit, and do
        /// not depend on FinalOpenPosition.
        /// </summary>
        [NotNull]
        public int RetractOpenLength { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_DISTANCE_UNIT RetractOpenUnit { get; set; }

        [NotNull]
        public int RetractCloseLength { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_DISTANCE_UNIT RetractCloseUnit { get; set; }

        /// <summary>
        /// The open movement is a ramp-up shape, a ramp-down shape and OpenSpeed. The close,
        /// retract-open and retract-close groups below repeat this same triple.
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumOpenRampUp { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumOpenRampDown { get; set; }

        /// <summary>
        /// Speeds are doubles, unlike the integer distances, so fractional speeds are kept exactly
        /// as given.
        /// </summary>
        [NotNull]
        public double OpenSpeed { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumCloseRampUp { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumCloseRampDown { get; set; }

        [NotNull]
        public double CloseSpeed { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumRetractOpenRampUp { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumRetractOpenRampDown { get; set; }

        [NotNull]
        public double RetractOpenSpeed { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumRetractCloseRampUp { get; set; }

        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumRetractCloseRampDown { get; set; }

        [NotNull]
        public double RetractCloseSpeed { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumTrgStopRampDown { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public int TrgStopDist { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_DISTANCE_UNIT TrgStopDistUnit { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumIrboNonSafetyRampDown { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public int IrboNonSafetyDist { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_DISTANCE_UNIT IrboNonSafetyDistUnit { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_RAMP EnumIrbcNonSafetyRampDown { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public GlobalFw.APPGATE_DISTANCE_UNIT IrbcNonSafetyDistUnit { get; set; }

        /// <summary>
        /// FTL 15   OM 33/183-184
        /// </summary>
        [NotNull]
        public int IrbcNonSafetyDist { get; set; }

        /// <summary>
        /// AutocloseDelayIsEnabled and the Autoclose flags after it are NotNull. The autoclose
        /// delay and warning unit and length columns further down have no constraint and default to
        /// 0 when unset.
        /// </summary>
        [NotNull]
        public bool AutocloseDelayIsEnabled { get; set; }

        [NotNull]
        public bool AutocloseRestartOnBeam { get; set; }

        [NotNull]
        public bool AutocloseOnOpenEnabled { get; set; }

        [NotNull]
        public bool AutocloseOnPartlyOpenEnabled { get; set; }

        [NotNull]
        public bool AutocloseOnPartlyClosedEnabled { get; set; }

        /// <summary>
        /// A length only has meaning with its GALTELIO unit; a length of 5 is a different span
        /// under a different unit.
        /// </summary>
        public GlobalFw.GALTELIO_UNIT EnumAutocloseDelayUnit { get; set; }

        /// <summary>
        /// Read together with EnumAutocloseDelayUnit above. The warning pair below follows the same
        /// unit-then-length layout.
        /// </summary>
        public int AutocloseDelayLength { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumAutocloseWarningUnit { get; set; }

        public int AutocloseWarningLength { get; set; }

        /// <summary>
        /// PreOpen, PreClose, PrePirac, PreReverseOpen and PreReverseClose each repeat one block.
        /// The block is a NotNull enable flag, then a delay unit and length, then a warning unit
        /// and length.
        /// </summary>
        [NotNull]
        public bool PreOpenDelayIsEnabled { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreOpenDelayUnit { get; set; }

        public int PreOpenDelayLength { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreOpenWarningUnit { get; set; }

        public int PreOpenWarningLength { get; set; }

        [NotNull]
        public bool PreCloseDelayIsEnabled { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreCloseDelayUnit { get; set; }

        public int PreCloseDelayLength { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreCloseWarningUnit { get; set; }

        public int PreCloseWarningLength { get; set; }

        [NotNull]
        public bool PrePiracDelayIsEnabled { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPrePiracDelayUnit { get; set; }

        public int PrePiracDelayLength { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPrePiracWarningUnit { get; set; }

        public int PrePiracWarningLength { get; set; }

        [NotNull]
        public bool PreReverseOpenDelayIsEnabled { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreReverseOpenDelayUnit { get; set; }

        public int PreReverseOpenDelayLength { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreReverseOpenWarningUnit { get; set; }

        public int PreReverseOpenWarningLength { get; set; }

        [NotNull]
        public bool PreReverseCloseDelayIsEnabled { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreReverseCloseDelayUnit { get; set; }

        public int PreReverseCloseDelayLength { get; set; }

        public GlobalFw.GALTELIO_UNIT EnumPreReverseCloseWarningUnit { get; set; }

        public int PreReverseCloseWarningLength { get; set; }

        /*  Relationships */
        [ManyToOne]
        public Triggers Triggers { get; set; }

        /// <summary>
        /// Device and Triggers are resolved by key type, since FkDevice and FkTrigger are the only
        /// keys typed to those tables.
        /// </summary>
        [ManyToOne]
        public Device Device { get; set; }

        /// <summary>
        /// Named explicitly because two keys in this class point at Feedback. Without the name,
        /// SQLite-Net Extensions could not tell which key to use.
        /// </summary>
        [ManyToOne(nameof(FkTriggerFeedback))]
        public Feedback Feedback { get; set; }
    }
}
