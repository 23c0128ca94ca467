/*
 * Stores a moment as months since an epoch plus minutes into that month, and converts between that
 * form and DateTime. The epoch year comes from GlobalFw.Values. The nested Bluetooth struct is a
 * packed four-byte layout with the same two fields and one padding byte.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure of a time stamp with minute resolution")]
    public class GALTELIO_TIME_STAMP_MIN
    {
        public byte monthsEpoch { get; set; }

        public int minutesMonth { get; set; }

        public DateTime TimeStamp
        {
            get
            {
                // With monthsEpoch 14 and minutesMonth 2890, the date is year 2000 + epoch + 1,
                // month 3, day 3 (2890 / 1440 = 2), time 00:10.
                int year = 2000 + GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value + monthsEpoch / 12;
                int month = (monthsEpoch % 12) + 1;
                int day = (minutesMonth / 1440) + 1;
                int remainingMinutes = minutesMonth % 1440;
                int hour = remainingMinutes / 60;
                int minute = remainingMinutes % 60;
                return new DateTime(year, month, day, hour, minute, 0);
            }
            set
            {
                // The byte cast keeps only the low 8 bits, so a date 256 or more months past the
                // epoch wraps around. Seconds are dropped.
                monthsEpoch = (byte)((((value.Year - 2000) - GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value) * 12) + (value.Month - 1));
                minutesMonth = ((value.Day - 1) * 1440) + (value.Hour * 60) + value.Minute;
            }
        }

        public GALTELIO_TIME_STAMP_MIN()
        {
            monthsEpoch = 0;
            minutesMonth = 0;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public byte monthsEpoch { get; set; }
            public byte pad00 { get; set; }

            /// <summary>
            /// The largest minutesMonth, 31 × 1440 − 1 = 44639, fits in a ushort.
            /// </summary>
            public ushort minutesMonth { get; set; }
        }
    }
}
