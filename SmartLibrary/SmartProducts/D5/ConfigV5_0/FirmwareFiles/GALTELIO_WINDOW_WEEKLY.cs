/*
 * Models a weekly recurring window. It has seven day booleans, a midnight count, and start and end
 * times kept as minutes since midnight. The day booleans are packed into the startDays mask using
 * bit positions from GlobalFw.Flags. StartTime and EndTime are TimeSpan views over startMinutes
 * and endMinutes. GetWindowBytes writes the fields into a window-sized byte array, and
 * SetWindowBytes reads them back through the element descriptors in GlobalFw.Elements.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
    public class GALTELIO_WINDOW_WEEKLY : GALTELIO_BASE_WINDOW
    {
        public bool Monday { get; set; }

        public bool Tuesday { get; set; }

        public bool Wednesday { get; set; }

        public bool Thursday { get; set; }

        public bool Friday { get; set; }

        public bool Saturday { get; set; }

        public bool Sunday { get; set; }

        public byte startDays
        {
            get
            {
                int value = 0;
                if (Monday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_MONDAY_FLAG].bit;
                if (Tuesday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_TUESDAY_FLAG].bit;
                if (Wednesday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_WEDNESDAY_FLAG].bit;
                if (Thursday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_THURSDAY_FLAG].bit;
                if (Friday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_FRIDAY_FLAG].bit;
                if (Saturday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_SATURDAY_FLAG].bit;
                if (Sunday)
                    value |= 1 << GlobalFw.Flags[FwType.GALTELIO_SUNDAY_FLAG].bit;
                // The cast keeps only the low 8 bits, so a day bit above 7 would be lost.
                return (byte)value;
            }
            // All seven days are cleared first, so the mask replaces the days already set.
            set
            {
                Monday = Tuesday = Wednesday = Thursday = Friday = Saturday = Sunday = false;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_MONDAY_FLAG].bit)) > 0 )
                    Monday = true;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_TUESDAY_FLAG].bit)) > 0)
                    Tuesday = true;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_WEDNESDAY_FLAG].bit)) > 0)
                    Wednesday = true;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_THURSDAY_FLAG].bit)) > 0)
                    Thursday = true;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_FRIDAY_FLAG].bit)) > 0)
                    Friday = true;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SATURDAY_FLAG].bit)) > 0)
                    Saturday = true;
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SUNDAY_FLAG].bit)) > 0)
                    Sunday = true;
            }
        }

        public byte numberOfMidnights { get; set; }

        public int startMinutes { get; set; }

        public int endMinutes { get; set; }

        /// <summary>
        /// For example, startMinutes 570 gives 09:30. The setter ignores the Days and Seconds parts
        /// of the TimeSpan.
        /// </summary>
        public TimeSpan StartTime
        {
            get { return new TimeSpan(startMinutes / 60, startMinutes % 60, 0); }
            set { startMinutes = value.Hours * 60 + value.Minutes; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(endMinutes / 60, endMinutes % 60, 0); }
            set { endMinutes = value.Hours * 60 + value.Minutes; }
        }

        /// <summary>
        /// Layout: mask at byte 0, midnights at 1, start minutes at 2 and 3, end minutes at 4 and
        /// 5; the array is GALTELIO_WINDOW_SIZE long, and any bytes past 5 stay zero.
        /// </summary>
        public override List<byte> GetWindowBytes()
        {
            int index = 0;
            // The array is sized by GALTELIO_WINDOW_SIZE, so it starts all zero and fields not
            // written stay zero.
            byte[] returnByteArray = new byte[GlobalFw.Values[FwType.GALTELIO_WINDOW_SIZE].value];
            // GetBytes turns each value into bytes by its element descriptor, and only the leading
            // 1 or 2 bytes of that result are copied.
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["startDays"], startDays), 0, returnByteArray, index, 1);
            index++;
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["numberOfMidnights"], numberOfMidnights), 0, returnByteArray, index, 1);
            index++;
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["startMinutes"], startMinutes), 0, returnByteArray, index, 2);
            index += 2;
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["endMinutes"], endMinutes), 0, returnByteArray, index, 2);
            return returnByteArray.ToList();
        }

        public override GALTELIO_BASE_WINDOW SetWindowBytes(List<byte> byteList)
        {
            // The list is copied to an array so slices can be taken with Array.Copy.
            byte[] returnByteArray = byteList.Select(x => x).ToArray();
            // On any other length nothing is read, the fields keep their values, and the same
            // instance is returned.
            if (returnByteArray.Length == GlobalFw.Values[FwType.GALTELIO_WINDOW_SIZE].value)
            {
                int index = 0;
                // The buffer is sized from the element descriptor, while only one byte is copied
                // into it from the input.
                byte[] singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["startDays"].size];
                Array.Copy(returnByteArray, index, singleByte, 0, 1);
                // The startDays setter replaces any days already set with those in the mask.
                startDays = (byte)GetValue(typeof(GALTELIO_WINDOW_WEEKLY), GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["startDays"], singleByte);
                index++;
                singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["numberOfMidnights"].size];
                Array.Copy(returnByteArray, index, singleByte, 0, 1);
                numberOfMidnights = (byte)GetValue(typeof(GALTELIO_WINDOW_WEEKLY), GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["numberOfMidnights"], singleByte);
                index++;
                singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["startMinutes"].size];
                Array.Copy(returnByteArray, index, singleByte, 0, 2);
                // The decoded value is cast to ushort, so the stored minutes stay within 0 to
                // 65535.
                startMinutes = (ushort)GetValue(typeof(GALTELIO_WINDOW_WEEKLY), GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["startMinutes"], singleByte);
                // Going back through StartTime renormalizes startMinutes. TimeSpan.Hours drops
                // whole days, so a decoded 1500 becomes TimeSpan(25,0,0), whose Hours is 1, and is
                // stored as 60.
                StartTime = new TimeSpan(startMinutes / 60, startMinutes % 60, 0);
                index += 2;
                singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["endMinutes"].size];
                Array.Copy(returnByteArray, index, singleByte, 0, 2);
                endMinutes = (ushort)GetValue(typeof(GALTELIO_WINDOW_WEEKLY), GlobalFw.Elements[FwType.GALTELIO_WINDOW_WEEKLY]["endMinutes"], singleByte);
                // The same renormalization applies here, so endMinutes ends up below 1440.
                EndTime = new TimeSpan(endMinutes / 60, endMinutes % 60, 0);
            }
            // Returning this, typed as the base window, lets the caller use the decoded instance
            // directly.
            return this;
        }

        /// <summary>
        /// The seven day booleans start false by default, so a new window has an empty mask and
        /// spans 00:00 to 00:00.
        /// </summary>
        public GALTELIO_WINDOW_WEEKLY()
        {
            numberOfMidnights = 0;
            startMinutes = 0;
            endMinutes = 0;
        }
    }
}
