/*
 * Describes a window that repeats each week. Seven day booleans are packed into startDays using
 * bit positions from GlobalFw.Flags, and the start and end times are stored as minutes since
 * midnight. StartTime and EndTime expose those minute counts as DateTime values on one fixed date,
 * so only the hour and minute carry meaning.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, description: "Weekly window which recurs every week")]
    public class GALTELIO_WINDOW_WEEKLY
    {
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        /// <summary>
        /// Example: with only Monday and Friday true, the result is the OR of those two days' masks
        /// from the table, and no other bits are set.
        /// </summary>
        public int startDays
        {
            get
            {
                int flags = 0;
                if(Monday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_MONDAY_FLAG].bit;
                }
                if(Tuesday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_TUESDAY_FLAG].bit;
                }
                if(Wednesday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_WEDNESDAY_FLAG].bit;
                }
                if(Thursday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_THURSDAY_FLAG].bit;
                }
                if(Friday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_FRIDAY_FLAG].bit;
                }
                if(Saturday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_SATURDAY_FLAG].bit;
                }
                if(Sunday)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_SUNDAY_FLAG].bit;
                }
                return flags;
            }
            // Decoding only sets days to true: a clear bit leaves a day as it was, so assigning 0
            // neither selects nor clears any day.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_MONDAY_FLAG].bit)) > 0)
                {
                    Monday = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_TUESDAY_FLAG].bit)) > 0)
                {
                    Tuesday = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_WEDNESDAY_FLAG].bit)) > 0)
                {
                    Wednesday = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_THURSDAY_FLAG].bit)) > 0)
                {
                    Thursday = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_FRIDAY_FLAG].bit)) > 0)
                {
                    Friday = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SATURDAY_FLAG].bit)) > 0)
                {
                    Saturday = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SUNDAY_FLAG].bit)) > 0)
                {
                    Sunday = true;
                }
            }
        }
        public int numberOfMidnights { get; set; }
        public int startMinutes { get; set; }
        public int endMinutes { get; set; }
        public DateTime StartTime
        {
            get
            {
                // Example: startMinutes 570 gives 9 hours and 30 minutes. A value of 1440 or more
                // gives an hour of 24 or higher, and a negative value gives a negative hour;
                // either makes the DateTime constructor throw.
                return new DateTime(2018, 1, 1, startMinutes / 60, startMinutes % 60, 0);
            }
            set
            {
                // Seconds and the date are dropped; 17:45:30 is stored as 1065.
                startMinutes = value.Hour * 60 + value.Minute;
            }
        }
        public DateTime EndTime
        {
            get
            {
                return new DateTime(2018, 1, 1, endMinutes / 60, endMinutes % 60, 0);
            }
            set
            {
                endMinutes = value.Hour * 60 + value.Minute;
            }
        }
        public GALTELIO_WINDOW_WEEKLY()
        {
            numberOfMidnights = 0;
            startMinutes = 0;
            endMinutes = 0;
            // Assigning midnight stores 0 again, so both minute counts end at zero either way.
            StartTime = new DateTime(2018, 1, 1, 0, 0, 0);
            EndTime = new DateTime(2018, 1, 1, 0, 0, 0);
        }
    }
}
