/*
 * Holds one arm or disarm action for an input: an IsArm choice packed into flags together with
 * IsValid, and the APPIO_TERMINAL the action applies to. Bit positions come from GlobalFw.Flags,
 * and the two overrides bind the class to its fixed file and firmware type.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    using System.Collections.Generic;
    using static SmartLibrary.Files;
    using Enums;
    using SmartLibrary.Firmware;

    [BasicInfo(FwCategory.File, Block.appInput, "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : BaseFile
    {
        #region Constructors

        public APPINPUT_ARM_ACTION()
        {

        }

        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        #endregion

        #region Properties

        /*appinput.h/ts*/

        public bool IsArm { get; set; }

        /// <summary>
        /// The valid bit and the arm bit are ORed in at their table bit positions. The setter only
        /// turns properties on and never off.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (this.IsValid) { value |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (this.IsArm) { value |= (1 << GlobalFw.Flags[FwType.APPINPUT_ARM_FLAG].bit); }
                return value;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPINPUT_ARM_FLAG].bit)) > 0) { this.IsArm = true; }
            }
        }

        /// <summary>
        /// Default does not assign this, so a new object keeps the enum's default member until it
        /// is set.
        /// </summary>
        public GlobalFw.APPIO_TERMINAL terminal { get; set; }


        #endregion

        #region Methods

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPINPUT_ARM_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPINPUT_ARM_ACTION;
        }

        /// <summary>
        /// Only marks the file valid. IsArm and terminal stay as they are.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
        }

        #endregion

    }
}
