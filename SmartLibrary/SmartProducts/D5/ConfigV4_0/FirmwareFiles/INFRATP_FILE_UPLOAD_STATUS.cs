/*
 * Defines a four-byte packed Bluetooth record for the infraTp block, with one byte per
 * upload-ready field at offsets 0 to 3 in declaration order.
 */
using SmartLibrary.Enums;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS
    {
        public INFRATP_FILE_UPLOAD_STATUS()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            /// <summary>
            /// Each field is a plain Byte, so it can hold any value from 0 to 255.
            /// </summary>
            public Byte configFilesReadyForUpload { get; set; }
            public Byte userLogFileReadyForUpload { get; set; }
            public Byte engLogFileReadyForUpload { get; set; }
            public Byte autoConfigReadyForUpload { get; set; }
        }
    }
}
