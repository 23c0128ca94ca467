/*
 * Holds the settings of one remote as a BaseFile. These are seven boolean states packed into one
 * flags integer, the contact list, template and phone indexes, a press window in ms, a name, a
 * sync count, and which buttons act as shift and panic. The flags getter ORs one bit per true
 * property at the position GlobalFw.Flags gives that flag type, and the setter reads the same
 * positions back. Default resets the numeric fields and the name, but among the booleans it resets
 * only IsValid.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
    public class APPREMOTE_REMOTE : BaseFile
    {
        public APPREMOTE_REMOTE()
            : base()
        { }
        public APPREMOTE_REMOTE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public bool IsDisabled { get; set; }
        public bool IsPresent { get; set; }
        public bool Button0Enabled { get; set; }
        public bool Button1Enabled { get; set; }
        public bool Button2Enabled { get; set; }
        public bool Button3Enabled { get; set; }

        /// <summary>
        /// Each of the seven properties has its own FwType key. For example, with valid at bit 0
        /// and present at bit 2, a valid, present remote with no buttons enabled gives 1 + 4 = 5.
        /// </summary>
        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsDisabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit;
                if (IsPresent) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_PRESENT_FLAG].bit;
                if (Button0Enabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_0_ENABLED_FLAG].bit;
                if (Button1Enabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_1_ENABLED_FLAG].bit;
                if (Button2Enabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_2_ENABLED_FLAG].bit;
                if (Button3Enabled) f |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_3_ENABLED_FLAG].bit;
                return f;
            }
            // Each check is independent and can only set a property true. A clear bit never sets
            // one false, so assigning 0 changes nothing.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_PRESENT_FLAG].bit)) > 0) IsPresent = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_0_ENABLED_FLAG].bit)) > 0) Button0Enabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_1_ENABLED_FLAG].bit)) > 0) Button1Enabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_2_ENABLED_FLAG].bit)) > 0) Button2Enabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_3_ENABLED_FLAG].bit)) > 0) Button3Enabled = true;
            }
        }

        public int contactList { get; set; } // Index

        public int window { get; set; } // ms

        public string name { get; set; }

        public int syncCount { get; set; }

        /// <summary>
        /// Both hold an APPREMOTE_BUTTON member; Default gives each the TOTAL_NUMBER member.
        /// </summary>
        public GlobalFw.APPREMOTE_BUTTON shiftButton { get; set; }
        public GlobalFw.APPREMOTE_BUTTON panicButton { get; set; }

        public int templateRef { get; set; } // Index

        public int phoneRef { get; set; } // Index

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPREMOTE_REMOTE;
        }

        public override FwType GetFWType()
        {
            return FwType.APPREMOTE_REMOTE;
        }

        public override void Default()
        {
            // IsDisabled, IsPresent and the four button switches are not reset and keep their
            // values.
            IsValid = true;
            contactList = 0xFFFF;
            window = 0xFFFF;
            name = string.Empty;
            // syncCount starts at 0, while the index and window fields take 0xFFFF.
            syncCount = 0;
            shiftButton = GlobalFw.APPREMOTE_BUTTON.TOTAL_NUMBER;
            panicButton = GlobalFw.APPREMOTE_BUTTON.TOTAL_NUMBER;
            templateRef = 0xFFFF;
            phoneRef = 0xFFFF;
        }
    }
}
