/*
 * Holds one remote transmitter entry: its serial number, sync counter, name, three state flags and
 * twelve button assignments, one per press kind (short, long, double short) for each of four
 * buttons. remoteFlags packs the three bools into one byte at positions taken from GlobalFw.Flags.
 * The six buttonPair properties pack the twelve assignments two per byte, low nibble first, in the
 * order button1 short, long, double short, then button2 and so on. Each setter splits its byte
 * back into the two int properties.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    public class BSPSTORAGE_REMOTE
    {
        public bool IsSaved { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsSGA { get; set; }

        /// <summary>
        /// Setting only raises properties: a clear bit leaves IsSaved, IsEnabled or IsSGA as they
        /// were, so decode onto a fresh object to mirror a stored byte exactly. The getter's byte
        /// cast keeps only bits 0 to 7.
        /// </summary>
        public byte remoteFlags
        {
            get
            {
                var value = 0;
                if (IsSaved)
                {
                    value |= 1 << GlobalFw.Flags[FwType.BSPSTORAGE_REMOTE_SAVED_FLAG].bit;
                }

                if (IsEnabled)
                {
                    value |= 1 << GlobalFw.Flags[FwType.BSPSTORAGE_REMOTE_ISENABLED_FLAG].bit;
                }

                if (IsSGA)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPREMOTE_SMART_GUARD_AIR_FLAG].bit;
                }

                return (byte)value;
            }

            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.BSPSTORAGE_REMOTE_SAVED_FLAG].bit) > 0)
                {
                    IsSaved = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.BSPSTORAGE_REMOTE_ISENABLED_FLAG].bit) > 0)
                {
                    IsEnabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_SMART_GUARD_AIR_FLAG].bit) > 0)
                {
                    IsSGA = true;
                }
            }
        }

        /// <summary>
        /// Button press 1 and 2 (each nibble 1 byte)
        /// </summary>
        public byte buttonPair1
        {
            get
            {
                // The low nibble is the short press and the high nibble the long press, so short 3
                // and long 5 give 3 + 80 = 83 (0x53). Each value must stay in 0 to 15, or it
                // spills into the other nibble or is cut off by the byte cast.
                return (byte)(0 + (button1ShortPress) + (button1LongPress << 4));
            }

            set
            {
                // The high nibble is stored first because the next line subtracts it back out. For
                // 0x53 this gives long 5, then 83 - 80 = 3 for short, which equals value & 0x0F.
                button1LongPress = (value >> 4);
                button1ShortPress = ((value - (button1LongPress << 4)));
            }
        }

        /// <summary>
        /// Button press 3 and 4 (each nibble 1 byte)
        /// </summary>
        public byte buttonPair2
        {
            get
            {
                // This byte straddles two buttons: button1's double short press sits in the low
                // nibble and button2's short press in the high one.
                return (byte)(0 + (button1DoubleShortPress) + (button2ShortPress << 4));
            }

            set
            {
                button2ShortPress = (value >> 4);
                button1DoubleShortPress = ((value - (button2ShortPress << 4)));
            }
        }

        /// <summary>
        /// Button press 5 and 6 (each nibble 1 byte)
        /// </summary>
        public byte buttonPair3
        {
            get
            {
                // Continues the sequence with button2's long press in the low nibble and its
                // double short press in the high nibble.
                return (byte)(0 + (button2LongPress) + (button2DoubleShortPress << 4));
            }

            set
            {
                button2DoubleShortPress = (value >> 4);
                button2LongPress = ((value - (button2DoubleShortPress << 4)));
            }
        }

        /// <summary>
        /// Button press 7 and 8 (each nibble 1 byte)
        /// </summary>
        public byte buttonPair4
        {
            get
            {
                return (byte)(0 + (button3ShortPress) + (button3LongPress << 4));
            }

            set
            {
                button3LongPress = (value >> 4);
                button3ShortPress = ((value - (button3LongPress << 4)));
            }
        }

        /// <summary>
        /// Button press 9 and 10 (each nibble 1 byte)
        /// </summary>
        public byte buttonPair5
        {
            get
            {
                return (byte)(0 + (button3DoubleShortPress) + (button4ShortPress << 4));
            }

            set
            {
                button4ShortPress = (value >> 4);
                button3DoubleShortPress = ((value - (button4ShortPress << 4)));
            }
        }

        /// <summary>
        /// Button press 11 and 12 (each nibble 1 byte)
        /// </summary>
        public byte buttonPair6
        {
            get
            {
                return (byte)(0 + (button4LongPress) + (button4DoubleShortPress << 4));
            }

            set
            {
                button4DoubleShortPress = (value >> 4);
                button4LongPress = ((value - (button4DoubleShortPress << 4)));
            }
        }

        public long serialNumber { get; set; }
        public int syncCounter { get; set; }


        public int button1ShortPress { get; set; }
        public int button1LongPress { get; set; }
        public int button1DoubleShortPress { get; set; }
        public int button2ShortPress { get; set; }
        public int button2LongPress { get; set; }
        public int button2DoubleShortPress { get; set; }
        public int button3ShortPress { get; set; }
        public int button3LongPress { get; set; }
        public int button3DoubleShortPress { get; set; }
        public int button4ShortPress { get; set; }
        public int button4LongPress { get; set; }
        public int button4DoubleShortPress { get; set; }
        public string name { get; set; }
    }
}
