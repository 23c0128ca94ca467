/*
 * Defines the power block records for firmware files: a charger configuration record and three
 * records that each hold a short fixed-length list of integer actions or triggers. Every class
 * derives from BaseFile, names its file through GetFileName and GetFWType, and packs only the
 * storage-wide valid bit into its flags value, using the position from GlobalFw.Flags. Default
 * marks each record valid and gives its fields their starting values: UNKNOWN for the charger type
 * and 65535 in every list slot.
 */
using System.Collections.Generic;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region APPPOWER_CONFIG

    /// <summary>
    /// Holds the charger type as a GlobalFw.APPPOWER_CHARGER_TYPE value alongside the valid bit.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPower, "Trigger configuration")]
    public class APPPOWER_CONFIG : BaseFile
    {
        // Constructor
        public APPPOWER_CONFIG() { }

        // Constructor using data from smartDb file
        public APPPOWER_CONFIG(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Public Properties

        // Flags
        public int flags
        {
            // Only the valid bit is packed; every other bit reads as zero.
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                return flags;
            }
            // Sets IsValid when the valid bit is present and never clears it; all other bits are
            // ignored.
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        // indicating any type of charger connected and the state of the battery
        public GlobalFw.APPPOWER_CHARGER_TYPE chargerType { get; set; }

        #endregion

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPOWER_CONFIG;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPOWER_CONFIG;
        }

        /// <summary>
        /// Starts valid with the charger type UNKNOWN.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            chargerType = GlobalFw.APPPOWER_CHARGER_TYPE.UNKNOWN;
        }

        #endregion
    }

    #endregion

    #region APPPOWER_CONDITION

    /// <summary>
    /// Condition record holding a two-slot action list.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPower, "Power condition machine file")]
    public class APPPOWER_CONDITION : BaseFile
    {
        // Constructor
        public APPPOWER_CONDITION() { }

        // Constructor using data from smartDb file
        public APPPOWER_CONDITION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Public Properties

        // Flags
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        /// <summary>
        /// Default gives this list two slots; a list assigned directly is not checked for length
        /// here.
        /// </summary>
        public List<int> action { get; set; }

        #endregion

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPOWER_CONDITION;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPOWER_CONDITION;
        }

        /// <summary>
        /// Creates a new list on every call, so earlier entries are dropped; each slot holds 65535
        /// until it is set.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            action = new List<int>();
            for (int i = 0; i < 2; i++) action.Add(65535);
        }

        #endregion
    }

    #endregion

    #region APPPOWER_BATT_CONDITION

    /// <summary>
    /// Battery condition record holding a three-slot action list.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_CONDITION : BaseFile
    {
        // Constructor
        public APPPOWER_BATT_CONDITION() { }

        // Constructor using data from smartDb file
        public APPPOWER_BATT_CONDITION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Public Properties

        // Flags
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        /// <summary>
        /// Default gives this list three slots; a list assigned directly is not checked for length
        /// here.
        /// </summary>
        public List<int> action { get; set; }

        #endregion

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPOWER_BATT_CONDITION;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPOWER_BATT_CONDITION;
        }

        /// <summary>
        /// Same pattern as APPPOWER_CONDITION.Default, but with three slots instead of two.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            action = new List<int>();
            for (int i = 0; i < 3; i++) action.Add(65535);
        }

        #endregion
    }

    #endregion

    #region APPPOWER_BATT_DEPENDENT

    /// <summary>
    /// Battery-dependent record holding a three-slot trigger list; it declares only the
    /// parameterless constructor.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_DEPENDENT : BaseFile
    {
        #region Public Properties

        // Flags
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        public List<int> trigger { get; set; }

        #endregion

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPOWER_BATT_DEPENDENT;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPOWER_BATT_DEPENDENT;
        }

        /// <summary>
        /// Marks the record valid, then assigns flags = 1; because the flags setter can only set
        /// IsValid to true, that assignment cannot undo the line before it.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            flags = 1;
            trigger = new List<int>();
            // Three trigger slots, each starting at 65535.
            for (int i = 0; i < 3; i++) trigger.Add(65535);
        }

        #endregion

        // Constructor
        public APPPOWER_BATT_DEPENDENT() { }
    }

    #endregion
}
