/*
 * Defines the two appXmr records for the accelerometer, both built on BaseFile. One is a
 * configuration holding sensitivity, a trigger action reference and tamper counting settings. The
 * other is an arm action whose only content is a flags word. In each, the flags int property packs
 * bool properties into bits placed by GlobalFw.Flags lookups, and its setter unpacks set bits back
 * into those bools. GetFileName and GetFWType return each record's SmartFiles and FwType members,
 * and Default sets the starting values.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /*
        #
        #   DEFINE APPXMR_CONFIG 
        #
        #   Accelerometer configuration
        #

    @file APPXMR_CONFIG    
	TYPE struct
	<BLUETOOTH_CONFIG>
	
	@.param UINT16 flags
		Bitmap of used flags
	<SYSFILE_STORAGE_BIT_VALID_FLAG>
	<APPXMR_ENABLED_FLAG>
	<APPXMR_TAMPER_ENABLED_FLAG>
	<APPXMR_ARMED_BY_DEFAULT_FLAG>
	<APPXMR_TAMPER_POPULATED_FLAG>
	
	@.param UINT8 sensitivity
		Minimum acceleration recorded by sensor to trigger xmrTriggered event
	<BYTE_VALUE>
	MIN 0 <GUR_UINT8_MIN>
	MAX 255 <GUR_UINT8_MAX>

	@.param UINT16 trigger ref to action to perform on accelerometer trigger (gXMRTriggered)
	<WORD_NONE>

	@.param UINT8 tamperCount
		Number of triggers to trigger a tamper condition
	<BYTE_VALUE>
	MIN 0 <GUR_UINT8_MIN>
	MAX 255 <GUR_UINT8_MAX>

	@.param UINT16 tamperWindow
		Interval time during which all triggers are counted for tamper condition
	<WORD_VALUE>
	MIN 0 <GUR_UINT16_MIN>
	MAX 65535 <GUR_UINT16_MAX>
    */

    [BasicInfo(FwCategory.File, Block.appXmr,
        "Accelerometer configuration")]
    public class APPXMR_CONFIG : BaseFile
    {
        public APPXMR_CONFIG() : base() { }

        /// <summary>
        /// Passes the file table, CRC header and folder paths to BaseFile without change.
        /// </summary>
        public APPXMR_CONFIG(
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        ) : base(
            fileInfo,
            crcHeader,
            binaryFolderPath,
            debugFolderPath,
            ftpFolderPath
         )
        { }

        /// <summary>
        /// This and the next three bools are the unpacked form of the non-storage bits of flags,
        /// one per APPXMR_*_FLAG entry.
        /// </summary>
        public bool IsEnabled { get; set; }

        public bool TamperEnabled { get; set; }

        public bool ArmedByDefault { get; set; }

        public bool TamperPopulated { get; set; }

        //flags
        public int flags
        {
            // Combines IsValid with the four feature bools. For example, if the table put the
            // valid flag at bit 0 and the enabled flag at bit 1, a valid, enabled record with the
            // rest false reads as 1 | 2 = 3.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                if (IsEnabled)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_ENABLED_FLAG].bit;
                }
                if (TamperEnabled)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_ENABLED_FLAG].bit;
                }
                if (ArmedByDefault)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_ARMED_BY_DEFAULT_FLAG].bit;
                }
                if (TamperPopulated)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_POPULATED_FLAG].bit;
                }
                return value;
            }
            // Only raises bools whose bits are set, so assigning 0 changes nothing. Turning a
            // feature off means setting its bool to false directly.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_ENABLED_FLAG].bit)) > 0)
                {
                    IsEnabled = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_ENABLED_FLAG].bit)) > 0)
                {
                    TamperEnabled = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_ARMED_BY_DEFAULT_FLAG].bit)) > 0)
                {
                    ArmedByDefault = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_POPULATED_FLAG].bit)) > 0)
                {
                    TamperPopulated = true;
                }
            }
        }

        /// <summary>
        /// Minimum acceleration that triggers the event, across the full byte range 0 to 255.
        /// Default uses 255, the top of that range.
        /// </summary>
        public Byte sensitivity { get; set; }

        /// <summary>
        /// Reference to the action run on an accelerometer trigger. 65535 is the none marker that
        /// Default uses.
        /// </summary>
        public int trigger { get; set; }

        /// <summary>
        /// Number of triggers counted within tamperWindow that make a tamper condition, from 0 to
        /// 255.
        /// </summary>
        public byte tamperCount { get; set; }

        /// <summary>
        /// Interval during which triggers are counted toward tamperCount. The file layout defines
        /// it as a UINT16, 0 to 65535.
        /// </summary>
        public int tamperWindow { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPXMR_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPXMR_CONFIG;
        }

        /// <summary>
        /// Valid record with maximum sensitivity, no trigger action, and a tamper count of 1 within
        /// a window of 100. The four feature bools keep whatever values they already had.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            sensitivity = 255;
            trigger = 65535;
            tamperCount = 1;
            tamperWindow = 100;
        }
    }

    /*
        #
        #   DEFINE APPXMR_ARM_ACTION 
        #
        #   Actions to arm or disarm
        #

    @file APPXMR_ARM_ACTION    
	TYPE struct
	<BLUETOOTH_CONFIG>
	
    @.param UINT16 flags
		Bitmap of used flags
	<SYSFILE_STORAGE_BIT_VALID_FLAG>
	<APPXMR_ARM_FLAG>
	CUSTOM APPXMR_ARM_ACTION
	*/

    [BasicInfo(FwCategory.File, Block.appXmr,
        "Actions to arm or disarm")]
    public class APPXMR_ARM_ACTION : BaseFile
    {
        public APPXMR_ARM_ACTION() : base() { }

        /// <summary>
        /// Forwards all five arguments to BaseFile unchanged.
        /// </summary>
        public APPXMR_ARM_ACTION(
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        ) : base(
            fileInfo,
            crcHeader,
            binaryFolderPath,
            debugFolderPath,
            ftpFolderPath
         )
        { }

        /// <summary>
        /// Unpacked form of the APPXMR_ARM_FLAG bit in flags.
        /// </summary>
        public bool IsArm { get; set; }

        //flags
        [TranslateInfo("flags", typeof(APPXMR_ARM_ACTION))]
        public int flags
        {
            // Only two bits are mapped here, the storage-valid bit and the arm bit, each placed by
            // its GlobalFw.Flags lookup.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                if (IsArm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_ARM_FLAG].bit;
                }
                return value;
            }
            // Raises IsValid and IsArm for set bits only. A clear arm bit leaves IsArm as it was.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_ARM_FLAG].bit)) > 0)
                {
                    IsArm = true;
                }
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
        /// Only marks the record valid. A new record therefore reads flags with the arm bit clear
        /// until IsArm is set.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
        }
    }
}
