/*
 * Maps one row of the AlarmSummary table through sqlite-net. The row holds a device's alarm
 * settings for XMR, tamper and the Irbo/Irbc beam alarms, and each duration is a GALTELIO_UNIT
 * plus an integer value. FkDevice and FkAlarmTriggerOption are the stored keys. The Device and
 * AlarmTriggerOptions properties are not columns: they are filled only when SQLite-Net Extensions
 * loads the row's children.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    [Table("AlarmSummary")]
    public class AlarmSummary : BaseTable
    {
        /* Columns */
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        /// <summary>
        /// NotNull on a value-type bool only shapes the table schema. C# already keeps the property
        /// from being null, so a flag that is never set is stored as false.
        /// </summary>
        [NotNull]
        public bool XmrEnabled { get; set; }

        /// <summary>
        /// OM 35/193-194
        /// </summary>
        [NotNull]
        public bool TamperEnabled { get; set; }

        [NotNull]
        public bool XmrArmedByDefault { get; set; }

        public int XmrSensitivity { get; set; }

        /// <summary>
        /// Enum values are stored as their integers, so this unit and XmrTimeLengthValue together
        /// give the duration. Reordering GALTELIO_UNIT would change the meaning of rows that are
        /// already stored.
        /// </summary>
        public GlobalFw.GALTELIO_UNIT XmrTimeLengthUnit { get; set; }

        public int XmrTimeLengthValue { get; set; }

        public int XmrTamperCount { get; set; }

        [NotNull]
        public bool IrboAlarmEnabled { get; set; }

        [NotNull]
        public bool IrbcAlarmEnabled { get; set; }

        public bool IrboAlarmOnlyIfGateClosed { get; set; }

        public bool IrbcAlarmOnlyIfGateClosed { get; set; }

        public bool IrboAlarmAmbush { get; set; }

        public bool IrbcAlarmAmbush { get; set; }

        public GlobalFw.GALTELIO_UNIT IrboAlarmTimeLengthUnit { get; set; }

        public int IrboAlarmTimeLengthValue { get; set; }

        public GlobalFw.GALTELIO_UNIT IrbcAlarmTimeLengthUnit { get; set; }

        public int IrbcAlarmTimeLengthValue { get; set; }

        public GlobalFw.GALTELIO_UNIT IrboAlarmAfterMakeUnit { get; set; }

        public int IrboAlarmAfterMakeValue { get; set; }

        public GlobalFw.GALTELIO_UNIT IrbcAlarmAfterMakeUnit { get; set; }

        public int IrbcAlarmAfterMakeValue { get; set; }


        /// <summary>
        /// SWX_MAS_29369_L OM 35/193-194
        /// </summary>
        [ForeignKey(typeof(AlarmTriggerOptions))]
        public int FkAlarmTriggerOption { get; set; }

        /// <summary>
        /// SWX_MAS_29369_L OM 35/193-194
        /// </summary>
        public GlobalFw.GALTELIO_UNIT AlarmIoTimeLengthUnit { get; set; }

        /// <summary>
        /// SWX_MAS_29369_L OM 35/193-194
        /// </summary>
        public int AlarmIoTimeLengthValue { get; set; }

        /* Relationships */
        [ManyToOne]
        public Device Device { get; set; }

        /// <summary>
        /// Declared without a key name, so SQLite-Net Extensions matches it to
        /// FkAlarmTriggerOption, the only key in this class typed to AlarmTriggerOptions.
        /// </summary>
        [ManyToOne]
        public AlarmTriggerOptions AlarmTriggerOptions { get; set; }

    }
}
