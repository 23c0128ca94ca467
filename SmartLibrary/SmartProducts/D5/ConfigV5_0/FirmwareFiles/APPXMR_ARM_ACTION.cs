/*
 * Models a firmware file that holds one arm or disarm action. Its two booleans, IsValid and IsArm,
 * are packed into one flags integer and unpacked from it. The bit position of each flag is looked
 * up in GlobalFw.Flags on every access, not fixed in this class. GetFileName and GetFWType tie the
 * class to its SmartFiles and FwType entries.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appXmr, "Actions to arm or disarm")]
	public class APPXMR_ARM_ACTION : BaseFile
	{
		public APPXMR_ARM_ACTION()
			: base()
		{ }

		public APPXMR_ARM_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
			: base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
		{ }
        
        public bool IsArm { get; set; }

        /// <summary>
        /// If the valid flag sat at bit 0 and the arm flag at bit 1, IsValid and IsArm both true
        /// would give 1 | 2 = 3.
        /// </summary>
        [TranslateInfo("flags", typeof(APPXMR_ARM_ACTION))]
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsArm)
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_ARM_FLAG].bit;
                return value;
            }
            // This setter only turns properties on. A clear bit leaves the matching property as it
            // was, so assigning 0 does not reset IsValid or IsArm.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_ARM_FLAG].bit)) > 0)
                    IsArm = true;
            }
        }

        public override SmartFiles GetFileName()
		{
			return SmartFiles.APPXMR_ARM_ACTION;
		}

		public override FwType GetFWType()
		{
			return FwType.APPXMR_ARM_ACTION;
		}

		/// <summary>
		/// Only IsValid is set here, so IsArm keeps whatever value it already had.
		/// </summary>
		public override void Default()
		{
			IsValid = true;
		}
	}
}
