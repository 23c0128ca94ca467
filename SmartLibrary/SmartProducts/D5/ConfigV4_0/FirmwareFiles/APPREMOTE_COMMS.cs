/*
 * Carries the comms data of one remote press, as a class of wide integer properties and a nested
 * struct holding the same four fields in narrower types.
 */
using SmartLibrary.Enums;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote press comms info")]
    public class APPREMOTE_COMMS
    {
        public byte flags { get; set; }

        public byte rxButtonChannel { get; set; }

        public int syncCount { get; set; }

        public long serialNumber { get; set; }

        /// <summary>
        /// Sequential layout with Pack = 1 places the four fields in order with no padding: 1 + 1 +
        /// 2 + 4 = 8 bytes. Values above the ushort and uint ranges do not fit these fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public byte flags { get; set; }
            public byte rxButtonChannel { get; set; }
            public ushort syncCount { get; set; }
            public uint serialNumber { get; set; }
        }
    }
}
