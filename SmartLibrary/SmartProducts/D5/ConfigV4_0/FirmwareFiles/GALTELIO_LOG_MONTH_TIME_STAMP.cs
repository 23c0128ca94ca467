/*
 * Stores a log time as three counters: milliseconds within the minute, minutes within the month,
 * and months since the epoch year taken from GlobalFw.Values. TimeStamp converts these counters to
 * and from a DateTime.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.lanmeZo, description: "Time stamp for logs using month system")]
    public class GALTELIO_LOG_MONTH_TIME_STAMP
    {
        public int msMinute { get; set; }
        public int minutesMonth { get; set; }
        public byte monthsEpoch { get; set; }
        public DateTime TimeStamp
        {
            get
            {
                // Example: msMinute 12345 gives 12 s and 345 ms; minutesMonth 2000 gives day 2
                // (2000/1440 + 1) at 09:20; monthsEpoch 14 gives March of the epoch year plus one.
                // A day past the end of the month, or msMinute of 60000 or more, makes the
                // DateTime constructor throw.
                int milliseconds = msMinute % 1000;
                int seconds = msMinute / 1000;
                int modMinutes = minutesMonth % 1440;
                int day = minutesMonth / 1440 + 1;
                int hours = modMinutes / 60;
                int mins = modMinutes % 60;
                int month = monthsEpoch % 12 + 1;
                return new DateTime(2000 + GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value + (monthsEpoch / 12), month, day, hours, mins, seconds, milliseconds);
            }
            set
            {
                msMinute = (value.Second * 1000) + value.Millisecond;
                minutesMonth = ((value.Day - 1) * 1440) + (value.Hour * 60) + value.Minute;
                // Months are counted from January of the epoch year, and the cast means only
                // offsets 0 to 255 fit.
                monthsEpoch = (byte)(((value.Year - 2000 - GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value) * 12) + value.Month - 1);
            }
        }

        public GALTELIO_LOG_MONTH_TIME_STAMP()
        {
            TimeStamp = new DateTime(2000 + GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified);
            msMinute = 0;
            minutesMonth = 0;
            monthsEpoch = 0;
        }
    }
}
