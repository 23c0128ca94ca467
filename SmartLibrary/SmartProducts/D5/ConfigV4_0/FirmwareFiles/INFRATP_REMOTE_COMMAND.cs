/*
 * Defines a packed Bluetooth layout of a remote command for the infraTp block: a press-type enum
 * and an action enum, followed directly by two futureUse bytes, with no padding.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Remote command information")]
    public class INFRATP_REMOTE_COMMAND
    {
        public INFRATP_REMOTE_COMMAND()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public APPREMOTE_PRESS_TYPE pressType { get; set; } 
            public APPREMOTE_ACTION_TYPE action { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
        }
    }
}
