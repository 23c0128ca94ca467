/*
 * Describes one stored input/output configuration: its type, terminal, function, trigger, input
 * settings and a time length made of a unit and a count. The flags byte packs IsValid and
 * IsEnabled into one byte at bit positions looked up in GlobalFw.Flags, and unpacks them on set.
 * Default marks the object valid and gives it a one-second time length and a fresh input config.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// Pairs a unit with a count, and on its own starts as one millisecond.
    /// </summary>
    public class GALTELIO_TIME_LENGTH
    {
        public GlobalFw.GALTELIO_UNIT unit { get; set; }
        public int length { get; set; }

        public GALTELIO_TIME_LENGTH()
        {
            unit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
            length = 1;
        }
    }

    public class BSPSTORAGE_IO_CONFIG : BaseFile
    {
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Bit positions come from the GlobalFw.Flags table rather than fixed numbers. The setter
        /// only turns properties on: a clear bit leaves IsValid or IsEnabled as they were, so
        /// decoding onto an object that already has them true keeps them true. The getter casts to
        /// byte, so only bits 0 to 7 survive.
        /// </summary>
        public byte flags
        {
            get
            {
                var f = 0;

                if (IsValid)
                {
                    f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                if (IsEnabled)
                {
                    f |= 1 << GlobalFw.Flags[FwType.APPIO_ENABLED].bit;
                }

                return (byte)f;
            }

            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPIO_ENABLED].bit) > 0)
                {
                    IsEnabled = true;
                }
            }
        }

        public GlobalFw.APPIO_TYPE type { get; set; }
        public byte terminal { get; set; }
        public GlobalFw.APPIO_FUNCTION function { get; set; }
        public Enums.TriggerFunctions trigger { get; set; }
        public APPIO_INPUT_CONFIG inputConfig { get; set; }
        public GALTELIO_TIME_LENGTH timeLength { get; set; }

        public BSPSTORAGE_IO_CONFIG() : base()
        {

        }

        public BSPSTORAGE_IO_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        /// <summary>
        /// Replaces the millisecond unit of GALTELIO_TIME_LENGTH with seconds, giving one second.
        /// The constructors shown do not create timeLength or inputConfig; Default does.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            timeLength = new GALTELIO_TIME_LENGTH();
            timeLength.length = 1;
            timeLength.unit = GlobalFw.GALTELIO_UNIT.SECOND;
            inputConfig = new APPIO_INPUT_CONFIG();
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.BSPSTORAGE_IO_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.BSPSTORAGE_IO_CONFIG;
        }
    }
}
