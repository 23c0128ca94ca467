/*
 * Defines a packed Bluetooth layout of a log entry for the infraTp block: a log type and a handle,
 * then three time fields, then a byte array.
 */
using SmartLibrary.Enums;
using static SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware.Fw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Log file")]
    public class INFRATP_LOG_ENTRY
    {
        public INFRATP_LOG_ENTRY()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public INFRALOG_IND logType {get; set;}
            public UInt16 logHandle { get; set; }
            /// <summary>
            /// msMinute, minutesMonth and monthsEpoch take five bytes together, directly after
            /// logHandle.
            /// </summary>
            public UInt16 msMinute { get; set; }
            public UInt16 minutesMonth { get; set; }
            public Byte monthsEpoch { get; set; }
            public Byte[] data { get; set; }
        }
    }
}
