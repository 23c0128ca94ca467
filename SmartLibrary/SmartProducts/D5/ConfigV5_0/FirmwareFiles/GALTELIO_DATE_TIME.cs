/*
 * Holds a calendar date and time as one-byte fields plus weekday and month enums, and TimeStamp
 * converts between those fields and a DateTime. Reading TimeStamp builds a DateTime from the year
 * offset, the mapped month number and the byte fields. Writing TimeStamp splits a DateTime back
 * into the fields. The nested Bluetooth struct lists the same seven values in packed order with a
 * trailing pad byte; no code in this file copies between it and the class.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    /// <summary>
    /// Calendar date and time as sent by an external source, with year held as an offset from 2000.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Date and time information from external source")]
    public class GALTELIO_DATE_TIME
    {
        /// <summary>
        /// The DateTime constructor in the TimeStamp getter needs 0 to 59 here, 0 to 59 in minutes
        /// and 0 to 23 in hours; a larger byte makes reading TimeStamp throw.
        /// </summary>
        public byte seconds { get; set; }

        public byte minutes { get; set; }

        public byte hours { get; set; }

        public GlobalFw.GALTELIO_WEEKDAY weekday { get; set; }

        /// <summary>
        /// Must be a real day of the stored month and year; for example, 30 with FEBRUARY makes the
        /// TimeStamp getter throw.
        /// </summary>
        public byte dayOfMonth { get; set; }

        public GlobalFw.GALTELIO_MONTH month { get; set; }

        /// <summary>
        /// Example: 24 reads back as 2024 through TimeStamp.
        /// </summary>
        public byte year { get; set; }

        public DateTime TimeStamp
        {
            get
            {
                // An unknown month value leaves month at 0, and the DateTime constructor then
                // throws.
                int month = 0;
                // Months are matched by name, not cast, so the getter does not depend on the
                // numeric values behind the month enum.
                switch (this.month)
                {
                    case GlobalFw.GALTELIO_MONTH.JANUARY: month = 1; break;
                    case GlobalFw.GALTELIO_MONTH.FEBRUARY: month = 2; break;
                    case GlobalFw.GALTELIO_MONTH.MARCH: month = 3; break;
                    case GlobalFw.GALTELIO_MONTH.APRIL: month = 4; break;
                    case GlobalFw.GALTELIO_MONTH.MAY: month = 5; break;
                    case GlobalFw.GALTELIO_MONTH.JUNE: month = 6; break;
                    case GlobalFw.GALTELIO_MONTH.JULY: month = 7; break;
                    case GlobalFw.GALTELIO_MONTH.AUGUST: month = 8; break;
                    case GlobalFw.GALTELIO_MONTH.SEPTEMBER: month = 9; break;
                    case GlobalFw.GALTELIO_MONTH.OCTOBER: month = 10; break;
                    case GlobalFw.GALTELIO_MONTH.NOVEMBER: month = 11; break;
                    case GlobalFw.GALTELIO_MONTH.DECEMBER: month = 12; break;
                }
                // weekday is not read here; the date alone fixes the day of the week.
                return new DateTime(2000 + this.year, month, dayOfMonth, hours, minutes, seconds);
            }
            // Sub-second parts and the DateTimeKind of the value are dropped. Example: 2024-03-15
            // 14:05:09.750 stores seconds 9, minutes 5, hours 14, dayOfMonth 15, MARCH and year
            // 24, and reads back as 14:05:09.
            set
            {
                seconds = (byte)value.Second;
                minutes = (byte)value.Minute;
                hours = (byte)value.Hour;
                // Weekday is stored from DayOfWeek so that it stays consistent with the date.
                switch (value.DayOfWeek)
                {
                    case DayOfWeek.Monday: weekday = GlobalFw.GALTELIO_WEEKDAY.MONDAY; break;
                    case DayOfWeek.Tuesday: weekday = GlobalFw.GALTELIO_WEEKDAY.TUESDAY; break;
                    case DayOfWeek.Wednesday: weekday = GlobalFw.GALTELIO_WEEKDAY.WEDNESDAY; break;
                    case DayOfWeek.Thursday: weekday = GlobalFw.GALTELIO_WEEKDAY.THURSDAY; break;
                    case DayOfWeek.Friday: weekday = GlobalFw.GALTELIO_WEEKDAY.FRIDAY; break;
                    case DayOfWeek.Saturday: weekday = GlobalFw.GALTELIO_WEEKDAY.SATURDAY; break;
                    case DayOfWeek.Sunday: weekday = GlobalFw.GALTELIO_WEEKDAY.SUNDAY; break;
                }
                dayOfMonth = (byte)value.Day;
                // DateTime.Month is 1 to 12, so one of these cases matches every value.
                switch (value.Month)
                {
                    case 1: month = GlobalFw.GALTELIO_MONTH.JANUARY; break;
                    case 2: month = GlobalFw.GALTELIO_MONTH.FEBRUARY; break;
                    case 3: month = GlobalFw.GALTELIO_MONTH.MARCH; break;
                    case 4: month = GlobalFw.GALTELIO_MONTH.APRIL; break;
                    case 5: month = GlobalFw.GALTELIO_MONTH.MAY; break;
                    case 6: month = GlobalFw.GALTELIO_MONTH.JUNE; break;
                    case 7: month = GlobalFw.GALTELIO_MONTH.JULY; break;
                    case 8: month = GlobalFw.GALTELIO_MONTH.AUGUST; break;
                    case 9: month = GlobalFw.GALTELIO_MONTH.SEPTEMBER; break;
                    case 10: month = GlobalFw.GALTELIO_MONTH.OCTOBER; break;
                    case 11: month = GlobalFw.GALTELIO_MONTH.NOVEMBER; break;
                    case 12: month = GlobalFw.GALTELIO_MONTH.DECEMBER; break;
                }
                // Years before 2000 or after 2255 wrap when cast to byte.
                year = (byte)(value.Year - 2000);
            }
        }

        /// <summary>
        /// Every byte field starts at 0, and a dayOfMonth of 0 makes the TimeStamp getter throw
        /// until a date is set.
        /// </summary>
        public GALTELIO_DATE_TIME()
        { }

        /// <summary>
        /// Packed layout of eight bytes; the enum fields are taken to be byte-sized to match the
        /// stored one-byte fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            /// <summary>
            /// With sequential layout, the order of these members fixes the byte order of the
            /// packed struct, so reordering them changes the layout.
            /// </summary>
            public byte seconds { get; set; }
            public byte minutes { get; set; }
            public byte hours { get; set; }
            public GlobalFw.GALTELIO_WEEKDAY weekday { get; set; }
            public byte dayOfMonth { get; set; }
            public GlobalFw.GALTELIO_MONTH month { get; set; }
            public byte year { get; set; }
            /// <summary>
            /// Fills the eighth byte; nothing in this file reads or writes it.
            /// </summary>
            public byte pad00 { get; set; }
        }
    }
}
