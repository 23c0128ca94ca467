/*
 * Holds one output action record: a flags integer, a trigger integer and the terminal it drives.
 * Default gives each of them a fixed starting value and marks the record valid.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    using Enums;
    using Firmware;
    using System.Collections.Generic;

    [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
    public class APPOUTPUT_ACTION : BaseFile
    {
        public APPOUTPUT_ACTION() { }

        public APPOUTPUT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        /// <summary>
        /// Stored as a plain integer and not derived from IsValid, so changing one does not change
        /// the other; Default sets both.
        /// </summary>
        public int flags { get; set; }
        public int trigger { get; set; }
        public GlobalFw.APPIO_TERMINAL terminal { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPOUTPUT_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPOUTPUT_ACTION;
        }

        public override void Default()
        {
            IsValid = true;
            flags = 1;
            trigger = 65535;
            terminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
        }
    }
}
