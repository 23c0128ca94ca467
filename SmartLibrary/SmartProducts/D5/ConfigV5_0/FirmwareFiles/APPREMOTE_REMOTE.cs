/*
 * Defines the appRemote configuration records as BaseFile subclasses, one class per record kind:
 * per-remote settings, button templates, per-button press triggers, receiver press timing, and a
 * list of APPREMOTE_CHANNEL_CONFIG entries. Each class packs its boolean state into an int flags
 * property. The getter ORs together single bits whose positions come from GlobalFw.Flags, keyed by
 * FwType, and the setter reads the same bits back. Default() marks a record valid and fills its
 * starting values. GetFileName and GetFWType tie each class to the SmartFiles and FwType members
 * of the same name.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region appRemote

    /// <summary>
    /// Per-remote record: six booleans packed into flags, plus a time window, a name, a sync count,
    /// shift and panic button choices and a template reference.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
    public class APPREMOTE_REMOTE : BaseFile
    {
        /// <summary>
        /// This constructor and the parameterized one add nothing beyond the BaseFile constructor
        /// they call, passing the file-info map, header CRC and three folder paths through
        /// unchanged.
        /// </summary>
        public APPREMOTE_REMOTE()
            : base()
        {
        }

        public APPREMOTE_REMOTE(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }

        /// <summary>
        /// These six booleans are the state that flags packs and unpacks, together with IsValid
        /// from BaseFile; flags has no storage of its own.
        /// </summary>
        public bool IsDisabled { get; set; }
        public bool IsPresent { get; set; }
        public bool Button0Enabled { get; set; }
        public bool Button1Enabled { get; set; }
        public bool Button2Enabled { get; set; }
        public bool Button3Enabled { get; set; }
        /// <summary>
        /// Built on each read from the current booleans, so it always reflects them and never goes
        /// stale.
        /// </summary>
        public int flags
        {
            get
            {
                 
                // Starts at zero so that every bit not set below stays clear. Each true property
                // ORs in 1 shifted left by the bit index that GlobalFw.Flags gives for its key.
                // For example, if the valid flag mapped to bit 0 and the present flag to bit 2, a
                // record that is valid and present would read 1 | 4 = 5.
                int flags = 0;

                if (IsValid)
                {
                    // The valid bit uses the SYSFILE_STORAGE_BIT_VALID_FLAG key, which every
                    // record in this file shares, rather than an appRemote key.
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                if (IsDisabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit;
                }

                if (IsPresent)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_PRESENT_FLAG].bit;
                }

                if (Button0Enabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_0_ENABLED_FLAG].bit;
                }

                if (Button1Enabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_1_ENABLED_FLAG].bit;
                }

                if (Button2Enabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_2_ENABLED_FLAG].bit;
                }

                if (Button3Enabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_3_ENABLED_FLAG].bit;
                }

                return flags;
            }
            // Decoding only ever switches properties on. A clear bit leaves its property as it
            // was, so assigning 0 changes nothing and a property that is already true stays true.
            // The booleans therefore equal the assigned word only when they all start false.
            set
            {
                

                // << binds tighter than &, so this tests value & (1 << bit), and a positive result
                // counts as the bit being set.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit) > 0)
                {
                    IsDisabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_PRESENT_FLAG].bit) > 0)
                {
                    IsPresent = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_0_ENABLED_FLAG].bit) > 0)
                {
                    Button0Enabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_1_ENABLED_FLAG].bit) > 0)
                {
                    Button1Enabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_2_ENABLED_FLAG].bit) > 0)
                {
                    Button2Enabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_BUTTON_3_ENABLED_FLAG].bit) > 0)
                {
                    Button3Enabled = true;
                }
            }
        }
        public int timeWindow { get; set; }
        public string name { get; set; }
        public int syncCount { get; set; }
        /// <summary>
        /// Both button choices hold an APPREMOTE_BUTTON value, and Default() sets each one to
        /// TOTAL_NUMBER.
        /// </summary>
        public GlobalFw.APPREMOTE_BUTTON shiftButton { get; set; }
        public GlobalFw.APPREMOTE_BUTTON panicButton { get; set; }
        public int templateRef { get; set; }

        /// <summary>
        /// Each of the two overrides returns the enum member whose name matches the class.
        /// </summary>
        public override SmartFiles GetFileName() => SmartFiles.APPREMOTE_REMOTE;
        public override FwType GetFWType() => FwType.APPREMOTE_REMOTE;
        /// <summary>
        /// Sets IsValid, zeroes syncCount, empties name, and uses 0xffff for timeWindow and
        /// templateRef. It does not touch IsDisabled, IsPresent or the four button booleans, so
        /// those keep whatever values they already had.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            timeWindow = 0xffff;
            name = string.Empty;
            syncCount = 0;
            shiftButton = GlobalFw.APPREMOTE_BUTTON.TOTAL_NUMBER;
            panicButton = GlobalFw.APPREMOTE_BUTTON.TOTAL_NUMBER;
            templateRef = 0xffff;
        }
    }

    /// <summary>
    /// Template record: only the valid bit in flags, plus a list of button-configuration values and
    /// a name.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
    public class APPREMOTE_TEMPLATE : BaseFile
    {
        public APPREMOTE_TEMPLATE()
            : base()
        {
        }

        public APPREMOTE_TEMPLATE(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }

        /// <summary>
        /// Packs only IsValid, so reading gives either 0 or the single valid bit, and writing can
        /// set IsValid but never clear it.
        /// </summary>
        public int flags
        {
            get
            {
                 
                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return flags;
            }
            set
            {
                

                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }


        public List<int> buttonConfig { get; set; }
        public string name { get; set; }

        public override SmartFiles GetFileName() => SmartFiles.APPREMOTE_TEMPLATE;
        public override FwType GetFWType() => FwType.APPREMOTE_TEMPLATE;
        public override void Default()
        {
            IsValid = true;
            // A new list replaces any existing one instead of clearing it, so a list reference
            // taken earlier keeps its old contents. The loop then adds exactly four entries of
            // 0xffff, at indexes 0 to 3.
            buttonConfig = new List<int>();

            for (int i = 0; i < 4; ++i)
            {
                buttonConfig.Add(0xffff);
            }

            name = string.Empty;
        }
    }

    /// <summary>
    /// Per-button record holding one int trigger value for each press type. The values come in an
    /// unshifted set and a shifted set, and each set has its own window value.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Which trigger to execute depending on press type")]
    public class APPREMOTE_BUTTON_CONFIG : BaseFile
    {
        public APPREMOTE_BUTTON_CONFIG()
            : base()
        {
        }

        public APPREMOTE_BUTTON_CONFIG(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }

        public int flags
        {
            get
            {
                 
                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return flags;
            }
            set
            {
                

                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// The four unshifted values and the four shifted values below are stored independently;
        /// nothing in this class links one set to the other.
        /// </summary>
        public int unshiftedShortPress { get; set; }
        public int unshiftedLongPress { get; set; }
        public int unshiftedDoubleShortPress { get; set; }
        public int unshiftedWindow { get; set; }



        public int shiftedShortPress { get; set; }
        public int shiftedLongPress { get; set; }
        public int shiftedDoubleShortPress { get; set; }
        public int shiftedWindow { get; set; }

        public override SmartFiles GetFileName() => SmartFiles.APPREMOTE_BUTTON_CONFIG;
        public override FwType GetFWType() => FwType.APPREMOTE_BUTTON_CONFIG;
        /// <summary>
        /// Marks the record valid and sets all eight press values to 0xffff.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            unshiftedShortPress = 0xffff;
            unshiftedLongPress = 0xffff;
            unshiftedDoubleShortPress = 0xffff;
            unshiftedWindow = 0xffff;

            shiftedShortPress = 0xffff;
            shiftedLongPress = 0xffff;
            shiftedDoubleShortPress = 0xffff;
            shiftedWindow = 0xffff;
        }
    }


    /// <summary>
    /// Receiver-wide record: the valid and receiver-disabled bits, plus two millisecond thresholds.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_CONFIG : BaseFile
    {
        public APPREMOTE_CONFIG()
            : base()
        {
        }

        public APPREMOTE_CONFIG(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }

        public bool ReceiverDisabled { get; set; }
        /// <summary>
        /// Packs two bits: IsValid, and ReceiverDisabled under the APPREMOTE_RECEIVER_DISABLED key.
        /// </summary>
        public int flags
        {
            get
            {

                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                if (ReceiverDisabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_RECEIVER_DISABLED].bit;
                }

                return flags;
            }
            set
            {


                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_RECEIVER_DISABLED].bit) > 0)
                {
                    ReceiverDisabled = true;
                }
            }
        }

        public int minimumPressMs { get; set; }
        public int minimumLongPressMs { get; set; }

        public override SmartFiles GetFileName() => SmartFiles.APPREMOTE_CONFIG;
        public override FwType GetFWType() => FwType.APPREMOTE_CONFIG;
        /// <summary>
        /// Sets both thresholds to 0 and marks the record valid; ReceiverDisabled is left as it
        /// was.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            minimumPressMs = 0;
            minimumLongPressMs = 0;
            
        }
    }


    /// <summary>
    /// Record with valid and disabled bits, a contact-list value, a name and a list of channel
    /// configurations.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_SMART_GUARD_AIR : BaseFile
    {
        public APPREMOTE_SMART_GUARD_AIR()
            : base()
        {
        }

        public APPREMOTE_SMART_GUARD_AIR(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }


        public bool IsDisabled { get; set; }

        /// <summary>
        /// Reuses the APPREMOTE_DISABLED_FLAG key from APPREMOTE_REMOTE, so the disabled bit sits
        /// at the same position in both records.
        /// </summary>
        public int flags
        {
            get
            {

                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                if (IsDisabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit;
                }

                return flags;
            }
            set
            {


                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }


                if ((value & 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit) > 0)
                {
                    IsDisabled = true;
                }
            }
        }

        public int contactList { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Default() fills this with fifteen entries. Each entry is a separately constructed
        /// APPREMOTE_CHANNEL_CONFIG, so no two slots share an object.
        /// </summary>
        public List<APPREMOTE_CHANNEL_CONFIG> channelConfig { get; set; }

        public override SmartFiles GetFileName() => SmartFiles.APPREMOTE_SMART_GUARD_AIR;
        public override FwType GetFWType() => FwType.APPREMOTE_SMART_GUARD_AIR;
        /// <summary>
        /// Sets contactList to 0xffff and name to empty, then replaces channelConfig with a new
        /// list. IsDisabled is left unchanged.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            contactList = 0xffff;
            name = string.Empty;
            channelConfig = new List<APPREMOTE_CHANNEL_CONFIG>();

            for (int i = 0; i < 15; ++i)
            {
                channelConfig.Add(new APPREMOTE_CHANNEL_CONFIG());
            }
        }
    }
    #endregion
}
