/*
 * Defines the packed Bluetooth layout of an overview record for the infraTp block. It holds
 * battery, position and temperature values, three flag words, a countdown and timer flags, then
 * status enums for the gate, beam displays, LCD IO states and power, and finally feedback and
 * trigger values. Fields follow declaration order with no padding.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using static SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware.Fw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW
    {
        public INFRATP_OVERVIEW()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt16 batteryVoltage { get; set; }
            public byte gatePos { get; set; }
            public byte temperature { get; set; }
            /// <summary>
            /// The three UInt32 flag words start at offset 4, after batteryVoltage and the two
            /// single bytes, and end at offset 16.
            /// </summary>
            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public UInt32 conditionFlags { get; set; }
            public UInt32 secondsRemaining { get; set; }
            public UInt16 timerFlags { get; set; }
            /// <summary>
            /// The enum fields begin at offset 22, after timerFlags, and their sizes decide where
            /// feedbackHandle and every later field fall.
            /// </summary>
            public APPGATE_STATUS gateStatus { get; set; }
            public APPBEAM_DISPLAY irboStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            public APPLCD_IO_STATE xmrStatus { get; set; }
            public APPLCD_IO_STATE io1Status { get; set; }
            public APPLCD_IO_STATE io2Status { get; set; }
            public APPLCD_IO_STATE io3Status { get; set; }
            public APPLCD_IO_STATE io4Status { get; set; }
            public APPLCD_IO_STATE io5Status { get; set; }
            public APPLCD_IO_STATE io6Status { get; set; }
            public APPPOWER_DISPLAY_STATUS powerStatus { get; set; }
            public byte feedbackHandle { get; set; }
            public byte triggerHandle { get; set; }
            public byte futureUse1 { get; set; }
            public UInt16 feedbackInd { get; set; }
            public UInt16 triggerInd { get; set; }
        }
    }
}
