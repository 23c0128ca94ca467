/*
 * Defines the row shapes of a set of SQLite tables for sqlite-net, with relationship metadata from
 * SQLiteNetExtensions. Each class maps to the table named in its Table attribute, and most link to
 * a Device row through an integer FkDevice column. Plain properties are columns. Properties marked
 * OneToOne or ManyToOne are not columns: the extensions fill them only when rows are read with
 * their children, and plain queries leave them null. Classes deriving from BaseTable get whatever
 * key it declares, while CrcValues and UserAppTemplateToButtons declare their own auto-incremented
 * primary keys.
 */
using System;
using System.ComponentModel;
using SQLite;
using NodaTime;
using NodaTime.TimeZones;
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.DB.Shared.Base;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// Does not derive from BaseTable, so it carries its own key; each row ties one SmartFiles
    /// value to one device and holds a long Crc, two long lengths and two bool flags for it.
    /// </summary>
    [Table("CrcValues")]
    public class CrcValues
    {
        /// <summary>
        /// Insert leaves this auto-increment column out of the statement and then writes the
        /// generated id back into the property, so any value set beforehand is ignored. The
        /// Description attribute is metadata only and does not change the schema.
        /// </summary>
        [Description("Unique ID per table entry")]
        [PrimaryKey, AutoIncrement, Unique]
        public int CrcValuesID { get; set; }
        /// <summary>
        /// ForeignKey is SQLiteNetExtensions metadata naming the Device table. This class has no
        /// navigation property, so the Device row has to be fetched by this key separately.
        /// </summary>
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        /// <summary>
        /// On a value-type property, NotNull only shapes the column definition, because the C# side
        /// can never supply null; the same holds for every int, long, double, bool and enum marked
        /// NotNull below.
        /// </summary>
        [NotNull]
        public SmartFiles File { get; set; }
        [NotNull]
        public long Crc { get; set; }
        [NotNull]
        public long LengthComp { get; set; }
        [NotNull]
        public long LengthDeComp { get; set; }
        /// <summary>
        /// sqlite-net stores bool columns as SQLite integers, 1 for true and 0 for false, so raw
        /// SQL filters on Compress or Changed must compare against numbers.
        /// </summary>
        [NotNull]
        public bool Compress { get; set; }
        [NotNull]
        public bool Changed {get; set;}
    }

    [Table("LogInfo")]
    public class LogInfo : BaseTable
    {
        /// <summary>
        /// None of the three description strings is NotNull, so any of them may come back null and
        /// readers must allow for that.
        /// </summary>
        public string DisplayDescription { get; set; }
        public string EngineeringDescription { get; set; }
        public string DataFieldDescription { get; set; }
        [NotNull]
        public INFRALOG_DATATYPE DataType { get; set; }
        /// <summary>
        /// Category0 through Category15 are sixteen separate bool columns rather than one mask, so
        /// adding a category means a new property and a new column, and a query on several
        /// categories must test each column.
        /// </summary>
        [NotNull]
        public bool Category0 { get; set; }
        [NotNull]
        public bool Category1 { get; set; }
        [NotNull]
        public bool Category2 { get; set; }
        [NotNull]
        public bool Category3 { get; set; }
        [NotNull]
        public bool Category4 { get; set; }
        [NotNull]
        public bool Category5 { get; set; }
        [NotNull]
        public bool Category6 { get; set; }
        [NotNull]
        public bool Category7 { get; set; }
        [NotNull]
        public bool Category8 { get; set; }
        [NotNull]
        public bool Category9 { get; set; }
        [NotNull]
        public bool Category10 { get; set; }
        [NotNull]
        public bool Category11 { get; set; }
        [NotNull]
        public bool Category12 { get; set; }
        [NotNull]
        public bool Category13 { get; set; }
        [NotNull]
        public bool Category14 { get; set; }
        [NotNull]
        public bool Category15 { get; set; }
    }

    [Table("SpecialDays")]
    public class SpecialDays : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        [NotNull]
        public bool IsCustom { get; set; }
        /// <summary>
        /// The date is kept as free text and is not parsed here. Its format is whatever the writer
        /// used, and SQL ordering or comparison on it is by string, not by calendar.
        /// </summary>
        [NotNull]
        public string SpecialDate { get; set; }
    }

    [Table("DaylightSavings")]
    public class DaylightSavings : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        [NotNull]
        public bool IsCustom { get; set; }
        /// <summary>
        /// Start and end are also plain text. This class neither parses them nor checks that the
        /// end comes after the start.
        /// </summary>
        [NotNull]
        public string StartDateTime { get; set; }
        [NotNull]
        public string EndDateTime { get; set; }
        /// <summary>
        /// A plain int with no range constraint in the schema; the sign and size of any value
        /// written are not limited here.
        /// </summary>
        [NotNull]
        public int MinutesForward { get; set; }
    }

    /// <summary>
    /// Holds one parent window and at most four sub windows in fixed slots. LogicType is stored
    /// beside them, and each NotSubWindowN flag sits next to the FkSubWindowN of the same index.
    /// </summary>
    [Table("CompositeTimeWindowRelations")]
    public class CompositeTimeWindowRelations : BaseTable
    {
        [NotNull, ForeignKey(typeof(TimeWindows))]
        public int FkParentWindow { get; set; }
        [NotNull]
        public TimeWindowLogicType LogicType { get; set; }
        /// <summary>
        /// These flags lack NotNull but are bool, so an object built in code holds false until set.
        /// </summary>
        public bool NotSubWindow0 { get; set; }
        public bool NotSubWindow1 { get; set; }
        public bool NotSubWindow2 { get; set; }
        public bool NotSubWindow3 { get; set; }
        /// <summary>
        /// The sub-window keys are int without NotNull, so an unused slot still holds a number (0
        /// unless set). Code reading the slots must decide for itself which values mean empty.
        /// </summary>
        [ForeignKey(typeof(TimeWindows))]
        public int FkSubWindow0 { get; set; }
        [ForeignKey(typeof(TimeWindows))]
        public int FkSubWindow1 { get; set; }
        [ForeignKey(typeof(TimeWindows))]
        public int FkSubWindow2 { get; set; }
        [ForeignKey(typeof(TimeWindows))]
        public int FkSubWindow3 { get; set; }
    }

    [Table("DefaultNotifications")]
    public class DefaultNotifications : BaseTable
    {
        /// <summary>
        /// A raw byte rather than an enum type, so the column accepts any value from 0 to 255 and
        /// nothing here ties it to a defined set.
        /// </summary>
        [NotNull] public byte Enum { get; set; }
        [NotNull] public bool AllowDisable { get; set; }
        /// <summary>
        /// The error and non-error title and message pairs are all nullable strings and may be
        /// stored empty or null independently.
        /// </summary>
        public string ErrorTitle { get; set; }
        public string ErrorMessage { get; set; }
        public string NonErrorTitle { get; set; }
        public string NonErrorMessage { get; set; }
        [NotNull] public INFRALOG_BUZZER_TYPES BuzzerFunction { get; set; }
    }

    [Table("UserAppButtons")]
    public class UserAppButtons : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        [NotNull]
        public bool IsEnabled { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Not NotNull but an int, so a button without a time window still stores a number (0
        /// unless set). FkTrigger and FkIcon below are marked NotNull.
        /// </summary>
        [ForeignKey(typeof(TimeWindows))]
        public int FkTimeWindow { get; set; }
        [NotNull, ForeignKey(typeof(Triggers))]
        public int FkTrigger { get; set; }
        [NotNull, ForeignKey(typeof(UserAppIcons))]
        public int FkIcon { get; set; }
        /// <summary>
        /// Colour (text) and ColourId (int) are separate columns; nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        public string Colour { get; set; }
        public int ColourId { get; set; }
    }

    /// <summary>
    /// A join table in which each row pairs one template with one button by key, so a template with
    /// several buttons has several rows. It declares its own auto-increment key instead of deriving
    /// from BaseTable.
    /// </summary>
    [Table("UserAppTemplateToButtons")]
    public class UserAppTemplateToButtons
    {
        [Description("Unique ID per table entry")]
        [PrimaryKey, AutoIncrement, Unique]
        public int UserAppTemplateToButtonsID { get; set; }
        [NotNull, ForeignKey(typeof(UserAppTemplates))]
        public int FkUserAppTemplate { get; set; }
        [NotNull, ForeignKey(typeof(UserAppButtons))]
        public int FkUserAppButton { get; set; }

        /// <summary>
        /// Not a column. When read with children, the extensions fill it from FkUserAppTemplate,
        /// and UserAppButtons below from FkUserAppButton.
        /// </summary>
        [OneToOne]
        public UserAppTemplates UserAppTemplates { get; set; }

        [OneToOne]
        public UserAppButtons UserAppButtons { get; set; }
    }

    /// <summary>
    /// Most int lengths here have an APPGATE_DISTANCE_UNIT column next to them, so each number is
    /// only meaningful together with its paired unit, and changing one without the other alters the
    /// value.
    /// </summary>
    [Table("GateConfig")]
    public class GateConfig : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        [NotNull]
        public bool UseOpenEndStop { get; set; }
        [NotNull]
        public bool UseCloseEndStop { get; set; }
        [NotNull]
        public int CalibrateOpenCycle { get; set; }
        [NotNull]
        public int CalibrateCloseCycle { get; set; }
        [NotNull]
        public int SetLimitSensitivity { get; set; }
        [NotNull]
        public int TurboSensitivity { get; set; }
        [NotNull]
        public int LostOpenSensitivity { get; set; }
        [NotNull]
        public int LostCloseSensitivity { get; set; }
        /// <summary>
        /// Ramp settings are enum columns, one for each direction.
        /// </summary>
        [NotNull]
        public APPGATE_RAMP CrawlOpenRamp { get; set; }
        [NotNull]
        public APPGATE_RAMP CrawlCloseRamp { get; set; }
        [NotNull]
        public int SlipDistLength { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT SlipDistDistanceUnit { get; set; }
        [NotNull]
        public int MagnetIgnoreLength { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT MagnetIgnoreDistanceUnit { get; set; }
        [NotNull]
        public int EndStopZoneLength { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT EndStopZoneDistanceUnit { get; set; }
        [NotNull]
        public int CrawlLimitsLength { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT CrawlLimitsDistanceUnit { get; set; }
        [NotNull]
        public int UseEndStopLengthOver { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT UseEndStopOverDistanceUnit { get; set; }
        [NotNull]
        public int UseEndStopLengthUnder { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT UseEndStopUnderDistanceUnit { get; set; }
        [NotNull]
        public APPGATE_CALIBRATE_END_STOP OriginReferenceEndStop { get; set; }
        /// <summary>
        /// Speeds are doubles, while the sensitivities above are ints.
        /// </summary>
        [NotNull]
        public double SetLimitSpeed { get; set; }
        [NotNull]
        public double TurboSpeed { get; set; }
        [NotNull]
        public double LostOpenSpeed { get; set; }
        [NotNull]
        public double LostCloseSpeed { get; set; }
        [NotNull]
        public double CrawlOpenSpeed { get; set; }
        [NotNull]
        public double CrawlCloseSpeed { get; set; }
        [NotNull]
        public double TempWarningSpeed { get; set; }
        /// <summary>
        /// These long distance columns have no unit column beside them, unlike the int lengths
        /// above.
        /// </summary>
        [NotNull]
        public long DistConsideredFullyReached { get; set; }
        [NotNull]
        public long DistConsideredFullCycle { get; set; }
        [NotNull]
        public long DistEndStopAcceptableError { get; set; }
        [NotNull]
        public long DistOriginAcceptableError { get; set; }
        [NotNull]
        public long StateDistNormal { get; set; }           
        [NotNull]
        public long DistCrawlDontRamp { get; set; }
        [NotNull]
        public long MinDistGate { get; set; }
        [NotNull]
        public long MaxDistGate { get; set; }
        [NotNull]
        public long DistRetract { get; set; }
    }

    [Table("GateSafety")]
    public class GateSafety : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public int MaxCollisions { get; set; }
        [NotNull]
        public double UserMaxOpenSpeed { get; set; }
        [NotNull]
        public double UserMaxCloseSpeed { get; set; }
        [NotNull]
        public double OpenTorqueLimit { get; set; }
        [NotNull]
        public double CloseTorqueLimit { get; set; }
        [NotNull]
        public int CrawlOpenSensitivity { get; set; }
        [NotNull]
        public int CrawlCloseSensitivity { get; set; }
        [NotNull]
        public int OpenSensitivity { get; set; }
        [NotNull]
        public int CloseSensitivity { get; set; }

        /// <summary>
        /// Not a column. It is resolved through FkDevice, the only Device foreign key on this
        /// class, when the row is read with children.
        /// </summary>
        [ManyToOne]
        public Device Device { get; set; }
    }

    [Table("OperationSafety")]
    public class OperationSafety : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        /// <summary>
        /// Only FkDevice is NotNull here; the flags, speeds and distances carry no column
        /// constraint.
        /// </summary>
        public bool HoldToRunEnabled { get; set; }
        public bool EmergencyStopEnabled { get; set; }
        public bool FailSafeInputEnabled { get; set; }
        public double HoldToRunOpenSpeed { get; set; }
        public double HoldToRunCloseSpeed { get; set; }
        /// <summary>
        /// The crawl distances here are doubles with their own unit columns, whereas GateProfile
        /// stores its crawl lengths as ints.
        /// </summary>
        public double CrawlOpenDist { get; set; }
        public APPGATE_DISTANCE_UNIT CrawlOpenDistUnit { get; set; }
        public double CrawlCloseDist { get; set; }
        public APPGATE_DISTANCE_UNIT CrawlCloseDistUnit { get; set; }
        public double CrawlOpenSpeed { get; set; }
        public double CrawlCloseSpeed { get; set; }

        [ManyToOne]
        public Device Device { get; set; }
    }     
    
    [Table("GatePowerSaving")]
    public class GatePowerSaving : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        /// <summary>
        /// All four speeds are required doubles. The class holds separate values for normal and
        /// low-battery operation in each direction.
        /// </summary>
        [NotNull]
        public double OpenSpeed { get; set; }
        [NotNull]
        public double CloseSpeed { get; set; }
        [NotNull]
        public double LowBatteryOpenSpeed { get; set; }
        [NotNull]
        public double LowBatteryCloseSpeed { get; set; }

        [ManyToOne]
        public Device Device { get; set; }
    }

    [Table("GateProfile")]
    public class GateProfile : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        [NotNull]
        public bool PCMEnabled { get; set; }
        [NotNull]
        public bool POMEnabled { get; set; }
        [NotNull]
        public double PcmForce { get; set; }
        [NotNull]
        public double PomForce { get; set; }
        [NotNull]
        public int CrawlCloseLength { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT CrawlCloseDistanceUnit { get; set; }
        [NotNull]
        public int CrawlOpenLength { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT CrawlOpenDistanceUnit { get; set; }
        /// <summary>
        /// The only column on this class without NotNull; GateAutoConfig has a RobustEnabled column
        /// of its own.
        /// </summary>
        public bool RobustEnabled { get; set; }

        [ManyToOne]
        public Device Device { get; set; }
    }    
    
    [Table("GateAutoConfig")]
    public class GateAutoConfig : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        /// <summary>
        /// Only FkDevice and LimitsSet are NotNull. Every position, speed, torque, current, cycle
        /// and sensitivity column after this has no column constraint.
        /// </summary>
        [NotNull]
        public bool LimitsSet { get; set; }
        public bool MagnetPresent { get; set; }
        public bool PositiveOpen { get; set; }
        public long ClosePosition { get; set; }
        public long OpenPosition { get; set; }
        public long MagnetPosition { get; set; }
        public long CloseCrawlPosition { get; set; }
        public long OpenCrawlPosition { get; set; }
        public long GateLength { get; set; }
        public double MaxOpenSpeed { get; set; }
        public double MaxCloseSpeed { get; set; }
        public int InputSensitivity { get; set; }
        public double InputSpeed { get; set; }
        public double MaxOpenTorque { get; set; }
        public double AveOpenTorque { get; set; }
        public double MaxCloseTorque { get; set; }
        public double AveCloseTorque { get; set; }
        public int MaxOpenCurrent { get; set; }
        public int AveOpenCurrent { get; set; }
        public int MaxCloseCurrent { get; set; }
        public int AveCloseCurrent { get; set; }
        public int MaxCrawlOpenCurrent { get; set; }
        public int MaxCrawlCloseCurrent { get; set; }
        public long OpenCycles { get; set; }
        public long CloseCycles { get; set; }
        public long XmrX { get; set; }
        public long XmrY { get; set; }
        public long XmrZ { get; set; }
        public int MaxOpenSensitivity { get; set; }
        public int MaxCloseSensitivity { get; set; }
        public int MaxCrawlOpenSensitivity { get; set; }
        public int MaxCrawlCloseSensitivity { get; set; }
        public int PcmSensitivity { get; set; }
        public int PomSensitivity { get; set; }
        public double PcmSpeed { get; set; }
        public double PomSpeed { get; set; }
        public bool RobustEnabled { get; set; }
        [ManyToOne]
        public Device Device { get; set; }
    }

    [Table("FreeExit")]
    public class FreeExit : BaseTable
    {
        [NotNull, ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        [NotNull]
        public bool PowerSaverEnabled { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        [NotNull]
        public bool PircoEnabled { get; set; }
        [NotNull]
        public bool PirccEnabled { get; set; }
        /// <summary>
        /// Links to a Feedback row, and this key is what the Feedback navigation property below
        /// resolves through.
        /// </summary>
        [NotNull, ForeignKey(typeof(Feedback))]
        public int FkTriggerFeedback { get; set; }
        [NotNull]
        public int FinalOpenPosition { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT FinalOpenUnit { get; set; }
        [NotNull]
        public APPGATE_RAMP EnumOpenRampUp { get; set; }
        [NotNull]
        public APPGATE_RAMP EnumOpenRampDown { get; set; }
        [NotNull]
        public double OpenSpeed { get; set; }
        [NotNull]
        public APPGATE_RAMP EnumCloseRampUp { get; set; }
        [NotNull]
        public APPGATE_RAMP EnumCloseRampDown { get; set; }
        [NotNull]
        public double CloseSpeed { get; set; }
        [NotNull]
        public APPGATE_RAMP EnumTrgStopRampDown { get; set; }
        [NotNull]
        public int TrgStopDist { get; set; }
        [NotNull]
        public APPGATE_DISTANCE_UNIT TrgStopDistUnit { get; set; }

        /// <summary>
        /// FreeExit has two ManyToOne properties. Each one is matched to the single foreign key of
        /// its own target type: FkDevice for Device and FkTriggerFeedback for Feedback.
        /// </summary>
        [ManyToOne]
        public Device Device { get; set; }
        /// <summary>
        /// Null after plain queries and filled only when the row is loaded with children.
        /// </summary>
        [ManyToOne]
        public Feedback Feedback { get; set; }
    }
}
