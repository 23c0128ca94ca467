using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region Structs
    /// <summary>
    /// Holds no data here; it exists as a named structure for the infraTp block.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information sent from phone")]
    public class INFRATP_CONNECT_REQUEST
    {
        public INFRATP_CONNECT_REQUEST() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "LCD button authentication information")]
    public class INFRATP_AUTHENTICATION_INFO
    {
        public INFRATP_AUTHENTICATION_INFO() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information requested from D5")]
    public class INFRATP_CONNECT_INFO
    {
        public INFRATP_CONNECT_INFO() { }
        #region BLUETOOTH

        /// <summary>
        /// With sequential layout and Pack = 1, the backing fields are laid out in declaration
        /// order with no padding. The field order must therefore match the byte order of the
        /// Bluetooth payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt32 flags { get; set; } /**< \brief GET ONLY - boot and connect flags */
            /// <summary>
            /// The three words hold the serial number as ASCII, at four characters per 32-bit word.
            /// </summary>
            public UInt32 serialNumber1 { get; set; } /**< \brief serialNumber: 8 ascii */
            public UInt32 serialNumber2 { get; set; } /**< \brief serialNumber: 8 ascii */
            public UInt32 serialNumber3 { get; set; } /**< \brief serialNumber: 8 ascii */
            public Byte commsVersion { get; set; } /**< \brief communications version - e.g. 2.0 */
            public Byte configVersionMajor { get; set; } /**< \brief Major version of the Config firmware - set when 'usage exists' has been sent */
            /// <summary>
            /// Its width depends on the underlying type of LANMEZO_BOOLEAN, which sets where
            /// pad00 falls.
            /// </summary>
            public GlobalFw.LANMEZO_BOOLEAN limitsSet { get; set; } /**< \brief Set to True if Valid limits have been calculated */
            /// <summary>
            /// Explicit padding keeps the structure on a word boundary, because Pack = 1 adds none.
            /// </summary>
            public Byte pad00 { get; set; } /**< \brief fill out to word boundary - nothing in file */
        }

        #endregion
    }

    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS
    {
        public APPBOOT_BOOTLOAD_STATS() { }
        #region BLUETOOTH
        /// <summary>
        /// Five consecutive 32-bit values give 20 bytes with Pack = 1. Reordering the fields
        /// changes which unit each date belongs to.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt32 coreBootloadDateInSec { get; set; } /**< \brief Core bootload date stored as seconds since 2000. */
            public UInt32 mcBootloadDateInSec { get; set; } /**< \brief MC (display) bootload date stored as seconds since 2000. */
            public UInt32 psuBootloadDateInSec { get; set; } /**< \brief PSU bootload date stored as seconds since 2000. */
            public UInt32 bleBootloadDateInSec { get; set; } /**< \brief BLE bootload date stored as seconds since 2000. */
            public UInt32 expBootloadDateInSec { get; set; } /**< \brief EXP bootload date stored as seconds since 2000. */
        }

        #endregion
    }

    [BasicInfo(FwCategory.Structure, Block.infraOverview, "overview stats")]
    public class INFRAOVERVIEW_STATS
    {
        public INFRAOVERVIEW_STATS() { }
        #region BLUETOOTH
        /// <summary>
        /// Two 32-bit values give 8 bytes. The order must match the payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt32 installDateInSec { get; set; } /**< \brief Install date stored as seconds since 2000. */
            public UInt32 operatorCycleCount { get; set; } /**< \brief Cycle count */
        }

        #endregion
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "Controller Info, like serial numbers and product codes of all attached peripherals")]
    public class INFRATP_CONTROLLER_INFO
    {
        public INFRATP_CONTROLLER_INFO() { }
        #region BLUETOOTH
        /// <summary>
        /// Repeats the same group for core, psu and photon: a product code followed by three serial
        /// words. With 4-byte words, the three serial words hold 3 × 4 = 12 ASCII characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            /// <summary>
            /// The size of INFRAVERSION_PRODUCTCODE sets the offset of every field after it,
            /// because Pack = 1 adds no alignment.
            /// </summary>
            public GlobalFw.INFRAVERSION_PRODUCTCODE coreProductCode { get; set; } /**< \brief Product code that is burned into the flash end 8 characters of burn date are used for Serial Number */
            public UInt32 coreSerialNumber1 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public UInt32 coreSerialNumber2 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public UInt32 coreSerialNumber3 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public GlobalFw.INFRAVERSION_PRODUCTCODE psuProductCode { get; set; } /**< \brief Product code that is burned into the flash end 8 characters of burn date are used for Serial Number */
            public UInt32 psuSerialNumber1 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public UInt32 psuSerialNumber2 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public UInt32 psuSerialNumber3 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public GlobalFw.INFRAVERSION_PRODUCTCODE photonProductCode { get; set; } /**< \brief Product code that is burned into the flash end 8 characters of burn date are used for Serial Number */
            public UInt32 photonSerialNumber1 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public UInt32 photonSerialNumber2 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
            public UInt32 photonSerialNumber3 { get; set; } /**< \brief Serial number, 12 Ascii(3 Words) */
        }

        #endregion
    }
    #endregion
}
