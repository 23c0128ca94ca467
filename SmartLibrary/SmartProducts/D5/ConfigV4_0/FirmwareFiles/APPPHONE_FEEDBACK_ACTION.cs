/*
 * Describes one phone-app feedback action as a BaseFile: a feedbackId, a message and a flags
 * integer that carries only the valid bit. Both constructors pass straight through to BaseFile.
 * Default marks the entry valid, sets feedbackId to 0xFFFF and empties the message.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "Feedback action")]
    public class APPPHONE_FEEDBACK_ACTION : BaseFile
    {
        public APPPHONE_FEEDBACK_ACTION()
            : base()
        { }
        /// <summary>
        /// Forwards the file-info map, CRC header and the three folder paths to BaseFile unchanged.
        /// feedbackId and message stay at 0 and null until Default or their setters run.
        /// </summary>
        public APPPHONE_FEEDBACK_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }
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
                // A clear valid bit leaves IsValid unchanged rather than setting it false.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }
        public int feedbackId { get; set; }
        public string message { get; set; }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_FEEDBACK_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_FEEDBACK_ACTION;
        }

        public override void Default()
        {
            IsValid = true;
            feedbackId = 0xFFFF;
            message = string.Empty;
        }
    }
}
