/*
 * Maps three press kinds of one remote button (short, long and double short) to trigger indexes,
 * once in an unshifted group and once in a shifted group. Each group has its own wait window for a
 * second press. It is a BaseFile paired with the APPREMOTE_BUTTON_CONFIG entries of SmartFiles and
 * FwType, and its flags integer carries only IsValid. APPREMOTE_TEMPLATE lists these entries by
 * index, four per template.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote, "Which trigger to execute depending on press type")]
    public class APPREMOTE_BUTTON_CONFIG : BaseFile
    {
        public APPREMOTE_BUTTON_CONFIG()
            : base()
        { }
        public APPREMOTE_BUTTON_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        /// <summary>
        /// Only the valid bit is packed; GlobalFw.Flags supplies its position.
        /// </summary>
        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return f;
            }
            set
            {
                // The setter can turn IsValid on but never off.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        public int unshiftedShortPress { get; set; } // APPREMOTE_TRIGGER index

        public int unshiftedLongPress { get; set; } // APPREMOTE_TRIGGER index

        public int unshiftedDoubleShortPress { get; set; } // APPREMOTE_TRIGGER index

        public int unshiftedWindow { get; set; } // Time in ms to wait for second press (SHORT_RELE, SHORT_PRESS, SHORT_PRESS, SHORT_PRESS_END)

        /// <summary>
        /// The shifted group repeats the four unshifted fields one for one.
        /// </summary>
        public int shiftedShortPress { get; set; } // APPREMOTE_TRIGGER index

        public int shiftedLongPress { get; set; } // APPREMOTE_TRIGGER index

        public int shiftedDoubleShortPress { get; set; } // APPREMOTE_TRIGGER index

        public int shiftedWindow { get; set; } // Time in ms to wait for second press (SHORT_RELE, SHORT_PRESS, SHORT_PRESS, SHORT_PRESS_END)

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPREMOTE_BUTTON_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPREMOTE_BUTTON_CONFIG;
        }

        /// <summary>
        /// All eight fields get 0xFFFF, the two millisecond windows included. A defaulted entry
        /// therefore holds the same value in its index and time fields alike.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            unshiftedShortPress = 0xFFFF;
            unshiftedLongPress = 0xFFFF;
            unshiftedDoubleShortPress = 0xFFFF;
            unshiftedWindow = 0xFFFF;
            shiftedShortPress = 0xFFFF;
            shiftedLongPress = 0xFFFF;
            shiftedDoubleShortPress = 0xFFFF;
            shiftedWindow = 0xFFFF;
        }
    }
}
