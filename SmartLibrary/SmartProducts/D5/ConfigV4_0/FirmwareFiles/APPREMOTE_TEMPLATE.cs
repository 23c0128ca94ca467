/*
 * Groups the button configurations of a remote template as a BaseFile: a name, a list of indexes
 * into APPREMOTE_BUTTON_CONFIG entries, and a flags integer carrying only the valid bit. Default
 * marks it valid, empties the name and creates four index slots of 0xFFFF.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
    public class APPREMOTE_TEMPLATE : BaseFile
    {
        public APPREMOTE_TEMPLATE()
            : base()
        { }
        /// <summary>
        /// Forwards every argument to BaseFile; buttonConfig stays null until Default assigns it.
        /// </summary>
        public APPREMOTE_TEMPLATE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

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
                // Only sets IsValid true; a value without the valid bit does not clear it.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        public List<int> buttonConfig { get; set; } // APPREMOTE_BUTTON_CONFIG indexes

        public string name { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPREMOTE_TEMPLATE;
        }

        public override FwType GetFWType()
        {
            return FwType.APPREMOTE_TEMPLATE;
        }

        public override void Default()
        {
            IsValid = true;
            buttonConfig = new List<int>();
            // The list is replaced rather than refilled, so earlier entries are dropped and
            // exactly four slots remain.
            for (var i = 0; i < 4; i++) buttonConfig.Add(0xFFFF);
            name = string.Empty;
        }
    }
}
