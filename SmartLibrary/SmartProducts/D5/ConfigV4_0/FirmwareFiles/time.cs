using System;
using System.Runtime.InteropServices;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /*
     # Time stamp with minute resolution.
     #
     # Structure for storing a local time gate controller event and time with
     # minute resolution.
     #

     @.struct GALTELIO_TIME_STAMP_MIN
     <BLUETOOTH_STRUCTURE>
     @.dim UINT8 monthsEpoch Epoch starts with January 2013
     @.dim UINT16 minutesMonth Minutes since the start of the month

     @.template GALTELIO_TIME_STAMP_MIN
     TIMESTAMP "DATETIME_MIN"
     MONTHSEPOCH_INT "parseInt(varname.monthsEpoch / 12)"
     MONTHSEPOCH_MODULO "varname.monthsEpoch % 12 + 1"
     MINUTESMINUTE_INT "parseInt(varname.minutesMonth / 1440 + 1)"
     MINUTESMINUTE_REMINDER "varname.minutesMonth % 1440"
     MINUTESMINUTE_HOUR "parseInt($MINUTESMINUTE_REMINDER / 60)"
     MINUTESMINUTE_MINUTES "$MINUTESMINUTE_REMINDER % 60"
     GALTELIO_EPOCH_YEAR_ARRAY "SmartLibrary.Firmware.GlobalFw.Values[SmartLibrary.Enums.FwType.GALTELIO_EPOCH_YEAR].value"

     monthsEpoch    "varname.monthsEpoch        = (uint8_t)((varname.TimeStamp.Year - 2000 - $GALTELIO_EPOCH_YEAR_ARRAY) * 12 + (varname.TimeStamp.Month - 1) )"
     minutesMonth   "varname.minutesMonth       = (uint16_t)((varname.TimeStamp.Day - 1) * 1440 + varname.TimeStamp.Hour * 60 + varname.TimeStamp.Minute)"
     */

    [BasicInfo(FwCategory.Structure, Block.galteLio,
        "Structure of a time stamp with minute resolution")]
    public class GALTELIO_TIME_STAMP_MIN
    {
        public byte monthsEpoch { get; set; }

        public int minutesMonth { get; set; }

        /// <summary>
        /// Decodes the two packed fields relative to the firmware epoch year. For example,
        /// monthsEpoch 65 gives year 2000 + epoch + 5 and month 65 % 12 + 1 = 6. minutesMonth 3750
        /// gives day 3750 / 1440 + 1 = 3 and 3750 % 1440 = 870 minutes, which is 14:30.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                int StampYear = 2000 + GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value + (monthsEpoch / 12);
                int StampMonth = (monthsEpoch % 12) + 1;
                int StampDay = (minutesMonth / 1440) + 1;
                int StampTime = minutesMonth % 1440;
                int StampHour = StampTime / 60;
                int StampMinute = StampTime % 60;

                // If minutesMonth points past the last day of the month, DateTime throws
                // ArgumentOutOfRangeException. An example is day 31 in a 30-day month.
                return new DateTime(StampYear, StampMonth, StampDay, StampHour, StampMinute, 0);
            }
            set
            {
                // The cast keeps only the low 8 bits. Dates before the epoch year, or 256 or more
                // months after it, wrap into a wrong month count.
                monthsEpoch = (byte)((value.Year - 2000 - GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value) * 12 + (value.Month - 1));
                // The largest value is 30 * 1440 + 23 * 60 + 59 = 44639, which still fits the
                // UINT16 wire field. Seconds are dropped.
                minutesMonth = (value.Day - 1) * 1440 + value.Hour * 60 + value.Minute;
            }
        }

        /// <summary>
        /// The TimeStamp assignment recomputes both fields from 1 January 2018. This overrides the
        /// zeros set just above, so the default depends on the configured epoch year.
        /// </summary>
        public GALTELIO_TIME_STAMP_MIN()
        {
            monthsEpoch = 0;
            minutesMonth = 0;
            TimeStamp = new DateTime(2018, 1, 1, 0, 0, 0);
        }

        /// <summary>
        /// Bluetooth layout of the structure
        /// </summary>
        /// <value>
        /// New GALTELIO_TIMER_STAMP_MIN BLE structure
        /// </value>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public byte monthsEpoch { get; set; }

            /// <summary>
            /// With Pack = 1 no padding is inserted automatically. This explicit byte puts
            /// minutesMonth at offset 2, giving a 4-byte record.
            /// </summary>
            public byte pad00 { get; set; }

            public UInt16 minutesMonth { get; set; }
        }

    }


    /*
     # Date and time info.
     #
     # Structure for storing information from external source of date and time.
     #

     @.struct GALTELIO_DATE_TIME
     <BLUETOOTH_STRUCTURE>
     @.dim UINT8 seconds seconds 0-59
     @.dim UINT8 minutes minutes 0-59
     @.dim UINT8 hours hours 0-23
     @.dim UINT8 weekday day of week 
     <GALTELIO_WEEKDAY>
     @.dim UINT8 dayOfMonth day of month (1-31)
     @.dim UINT8 month month of year
     <GALTELIO_MONTH>
     @.dim UINT8 year year since 2000
     */

    [BasicInfo(FwCategory.Structure, Block.galteLio,
        "Date and time information from external source")]
    public class GALTELIO_DATE_TIME
    {
        public byte seconds { get; set; }
        public byte minutes { get; set; }
        public byte hours { get; set; }
        public GlobalFw.GALTELIO_WEEKDAY weekday { get; set; }
        public byte dayOfMonth { get; set; }
        public GlobalFw.GALTELIO_MONTH month { get; set; }
        public byte year { get; set; }
        public DateTime TimeStamp
        {
            get
            {
                // m stays 0 for any month value outside the twelve cases. DateTime then throws
                // ArgumentOutOfRangeException, so month must hold a valid enum member.
                int m = 0;
                switch (month)
                {
                    case GlobalFw.GALTELIO_MONTH.JANUARY:
                        m = 1;
                        break;
                    case GlobalFw.GALTELIO_MONTH.FEBRUARY:
                        m = 2;
                        break;
                    case GlobalFw.GALTELIO_MONTH.MARCH:
                        m = 3;
                        break;
                    case GlobalFw.GALTELIO_MONTH.APRIL:
                        m = 4;
                        break;
                    case GlobalFw.GALTELIO_MONTH.MAY:
                        m = 5;
                        break;
                    case GlobalFw.GALTELIO_MONTH.JUNE:
                        m = 6;
                        break;
                    case GlobalFw.GALTELIO_MONTH.JULY:
                        m = 7;
                        break;
                    case GlobalFw.GALTELIO_MONTH.AUGUST:
                        m = 8;
                        break;
                    case GlobalFw.GALTELIO_MONTH.SEPTEMBER:
                        m = 9;
                        break;
                    case GlobalFw.GALTELIO_MONTH.OCTOBER:
                        m = 10;
                        break;
                    case GlobalFw.GALTELIO_MONTH.NOVEMBER:
                        m = 11;
                        break;
                    case GlobalFw.GALTELIO_MONTH.DECEMBER:
                        m = 12;
                        break;
                }
                // year counts from 2000, so the representable range is 2000 to 2255. weekday is
                // not read here, because DateTime derives the day of week itself.
                return new DateTime(2000 + year, m, dayOfMonth, hours, minutes, seconds);
            }
            set
            {
                // Seconds are kept here, unlike GALTELIO_TIME_STAMP_MIN, which has minute
                // resolution only.
                seconds = (byte)value.Second;
                minutes = (byte)value.Minute;
                hours = (byte)value.Hour;
                // The weekday is stored so the device receives it ready-made. It is always
                // consistent with the date being set.
                switch (value.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.MONDAY;
                        break;
                    case DayOfWeek.Tuesday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.TUESDAY;
                        break;
                    case DayOfWeek.Wednesday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.WEDNESDAY;
                        break;
                    case DayOfWeek.Thursday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.THURSDAY;
                        break;
                    case DayOfWeek.Friday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.FRIDAY;
                        break;
                    case DayOfWeek.Saturday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.SATURDAY;
                        break;
                    case DayOfWeek.Sunday:
                        weekday = GlobalFw.GALTELIO_WEEKDAY.SUNDAY;
                        break;
                }
                dayOfMonth = (byte)value.Day;
                switch (value.Month)
                {
                    case 1:
                        month = GlobalFw.GALTELIO_MONTH.JANUARY;
                        break;
                    case 2:
                        month = GlobalFw.GALTELIO_MONTH.FEBRUARY;
                        break;
                    case 3:
                        month = GlobalFw.GALTELIO_MONTH.MARCH;
                        break;
                    case 4:
                        month = GlobalFw.GALTELIO_MONTH.APRIL;
                        break;
                    case 5:
                        month = GlobalFw.GALTELIO_MONTH.MAY;
                        break;
                    case 6:
                        month = GlobalFw.GALTELIO_MONTH.JUNE;
                        break;
                    case 7:
                        month = GlobalFw.GALTELIO_MONTH.JULY;
                        break;
                    case 8:
                        month = GlobalFw.GALTELIO_MONTH.AUGUST;
                        break;
                    case 9:
                        month = GlobalFw.GALTELIO_MONTH.SEPTEMBER;
                        break;
                    case 10:
                        month = GlobalFw.GALTELIO_MONTH.OCTOBER;
                        break;
                    case 11:
                        month = GlobalFw.GALTELIO_MONTH.NOVEMBER;
                        break;
                    case 12:
                        month = GlobalFw.GALTELIO_MONTH.DECEMBER;
                        break;
                }
                // Years before 2000 or after 2255 wrap, because the cast keeps only the low 8
                // bits.
                year = (byte)(value.Year - 2000);
            }
        }

        /// <summary>
        /// Bluetooth layout of the structure
        /// </summary>
        /// <value>
        /// New GALTELIO_DATE_TIME BLE structure
        /// </value>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public byte seconds { get; set; }

            public byte minutes { get; set; }

            public byte hours { get; set; }

            public GlobalFw.GALTELIO_WEEKDAY weekday { get; set; }

            public byte dayOfMonth { get; set; }

            public GlobalFw.GALTELIO_MONTH month { get; set; }

            public byte year { get; set; }

            /// <summary>
            /// The trailing pad byte is part of the wire layout. Removing it changes the record
            /// size.
            /// </summary>
            public byte pad00 { get; set; }
        }

    }

    /*
     * DEFINE GALTELIO_DST_CONFIG 
     *
     * Structure for storing daylight savings configuration
     *

     @.struct GALTELIO_DST_CONFIG
     <BLUETOOTH_STRUCTURE>
     @.dim UINT8 minutesForward				Number of minutes forward for dst
     @.dim GALTELIO_TIME_STAMP_MIN startTime	Start time for dst
     @.size 6
     @.dim GALTELIO_TIME_STAMP_MIN endTime	End time for dst
     @.size 6
     @
     */

    [BasicInfo(FwCategory.Structure, Block.galteLio,
        "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST_CONFIG
    {
        /// <summary>
        /// This is the number of minutes the clock moves forward between startTime and endTime. It
        /// is a UINT8, so the most it can hold is 255.
        /// </summary>
        public byte minutesForward { get; set; }
        public GALTELIO_TIME_STAMP_MIN startTime { get; set; }
        public GALTELIO_TIME_STAMP_MIN endTime { get; set; }

        /// <summary>
        /// Both bounds start at the GALTELIO_TIME_STAMP_MIN default. With minutesForward 0, the
        /// default config applies no shift.
        /// </summary>
        public GALTELIO_DST_CONFIG()
        {
            minutesForward = 0;
            startTime = new GALTELIO_TIME_STAMP_MIN();
            endTime = new GALTELIO_TIME_STAMP_MIN();
        }
    }
}
