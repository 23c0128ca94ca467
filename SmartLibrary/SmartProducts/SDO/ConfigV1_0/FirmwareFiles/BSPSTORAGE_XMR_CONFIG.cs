/*
 * Holds a stored XMR sensor configuration: four switches, sensitivity, trigger, tamper count and
 * tamper window. The flags property packs IsValid and the four switches into one int at bit
 * positions taken from GlobalFw.Flags, and unpacks them on set. Default marks the object valid and
 * fills in the numeric settings.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /*
    * @param isEnabled Is enabled true/false
    * @param tamperEnabled Is tamper alert enabled true/false
    * @param armedByDefault If the sensor was Arm/Disarm by default
    * @param sensitivity Sensitivity of the XMR sensor between 1 - 255
    * @param trigger If trigger mode selected, set value from 0 to 65535 (0xFFFF)
    */

    public class BSPSTORAGE_XMR_CONFIG : BaseFile
    {
        public BSPSTORAGE_XMR_CONFIG() : base()
        {
        }

        public BSPSTORAGE_XMR_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public bool IsEnabled { get; set; }
        public bool TamperEnabled { get; set; }
        public bool ArmedByDefault { get; set; }
        public bool TamperPopulated { get; set; }

        /// <summary>
        /// For example, if the table placed the valid flag at bit 0 and the enabled flag at bit 1,
        /// a valid, enabled config with the other switches off gives 1 + 2 = 3. Because this is an
        /// int, unlike the byte flags of the other storage files, it keeps bits above 7.
        /// </summary>
        public int flags
        {
            get
            {
                var flag = 0;

                if (IsValid)
                {
                    flag |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                if (IsEnabled)
                {
                    flag |= 1 << GlobalFw.Flags[FwType.APPXMR_ENABLED_FLAG].bit;
                }

                if (TamperEnabled)
                {
                    flag |= 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_ENABLED_FLAG].bit;
                }

                if (ArmedByDefault)
                {
                    flag |= 1 << GlobalFw.Flags[FwType.APPXMR_ARMED_BY_DEFAULT_FLAG].bit;
                }

                if (TamperPopulated)
                {
                    flag |= 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_POPULATED_FLAG].bit;
                }

                return flag;
            }

            // Set bits raise the matching property, but clear bits change nothing, so a switch
            // that is already true stays true after assigning a value with its bit clear.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPXMR_ENABLED_FLAG].bit) > 0)
                {
                    IsEnabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_ENABLED_FLAG].bit) > 0)
                {
                    TamperEnabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPXMR_ARMED_BY_DEFAULT_FLAG].bit) > 0)
                {
                    ArmedByDefault = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_POPULATED_FLAG].bit) > 0)
                {
                    TamperPopulated = true;
                }
            }
        }

        public byte sensitivity { get; set; }
        public int trigger { get; set; }
        public byte tamperCount { get; set; }
        public int tamperWindow { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.BSPSTORAGE_XMR_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.BSPSTORAGE_XMR_CONFIG;
        }

        /// <summary>
        /// sensitivity 255 is the byte maximum, and trigger 65535 is the 0xFFFF top of the
        /// documented trigger range. tamperCount and tamperWindow get 1 and 100, and the four
        /// switches are not touched.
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
}
