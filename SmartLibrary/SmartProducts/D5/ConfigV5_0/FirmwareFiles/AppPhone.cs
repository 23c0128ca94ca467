/*
 * Defines the in-memory records for the phone app block of firmware files: admin and installer
 * entries, user entries, user phone numbers, button templates, per-button settings and feedback
 * actions. Each class derives from BaseFile, reports its file identity through GetFileName and
 * GetFWType, and fills its fields with starting values in Default. Classes with a flags property
 * pack their boolean properties into one integer, using bit positions looked up in the shared
 * GlobalFw.Flags table, and unpack an integer back into those booleans. A template owns a list of
 * APPPHONE_BUTTON records whose length comes from the shared GlobalFw.Values table, so its Default
 * depends on that table holding the button count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{

    #region APPPHONE_ADMIN

    /// <summary>
    /// Admin or installer entry: the phone number is held as an APPPHONE_PHONE_NUMBER_STORAGE
    /// object, while name, company, extra numbers, email and website are plain strings.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : BaseFile
    {
        // Constructor
        public APPPHONE_ADMIN() { }

        // Constructor using data from smartDb file
        public APPPHONE_ADMIN(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Private Fields

        // Flags
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Packed under the installer bit of flags; it can only be cleared by assigning this
        /// property, because the flags setter never sets it to false.
        /// </summary>
        public bool IsInstaller { get; set; }

        /// <summary>
        /// Packed under the connected bit of flags, with the same set-only behaviour when loaded
        /// through flags.
        /// </summary>
        public bool PreviouslyConnected { get; set; }

        #endregion

        #region Public Properties

        // Flags
        public int flags
        {
            // Builds the value from zero on every read, so it always mirrors the current booleans;
            // for example, if the table placed the valid flag at bit 0 and the installer flag at
            // bit 2, a valid installer entry would read 1 | 4 = 5.
            get
            {
                // Bits with no matching boolean stay zero in the result.
                int flags = 0;
                // The valid bit uses the storage-wide table entry rather than an app-phone one, as
                // every flags property in this file does, so they all share its position.
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                if (IsDisabled) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_DISABLED_FLAG].bit);
                if (IsInstaller) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_INSTALLER_FLAG].bit);
                if (PreviouslyConnected) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_CONNECTED_FLAG].bit);
                return flags;
            }
            // Only turns booleans on: a set bit makes its property true, a clear bit leaves the
            // property as it was, and bits other than these four are dropped. Reset the booleans
            // first if the whole flag state must follow the assigned value.
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_INSTALLER_FLAG].bit)) > 0) IsInstaller = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_CONNECTED_FLAG].bit)) > 0) PreviouslyConnected = true;
            }
        }
        // phone number
        public APPPHONE_PHONE_NUMBER_STORAGE phoneNumber { get; set; }

        // last connected date
        public string lastConnected { get; set; }

        // name of installer
        public string name { get; set; }

        // company name
        public string companyName { get; set; }

        // phone number of admin
        public string phoneNumber1 { get; set; }

        // 2nd phone number of admin
        public string phoneNumber2 { get; set; }

        // email address of installer
        public string email { get; set; }

        // html link to website of company
        public string website { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// GetFileName and GetFWType return the enum members that identify this class; each record
        /// type here keeps the pair matched by name.
        /// </summary>
        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPHONE_ADMIN;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPHONE_ADMIN;
        }

        /// <summary>
        /// Marks the entry valid and resets the content fields; IsDisabled, IsInstaller and
        /// PreviouslyConnected keep whatever values they already had.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            // A new storage object on every call, so any reference taken to the previous phone
            // number is no longer this entry's.
            phoneNumber = new APPPHONE_PHONE_NUMBER_STORAGE();
            lastConnected = string.Empty;
            name = string.Empty;
            companyName = string.Empty;
            phoneNumber1 = string.Empty;
            phoneNumber2 = string.Empty;
            email = string.Empty;
            website = string.Empty;
        }

        #endregion
    }

    #endregion

    #region APPPHONE_USER

    /// <summary>
    /// User entry with no phone number field of its own; it carries a display name, an event config
    /// number, a visibility window and a template value.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER : BaseFile
    {
        #region Private Fields

        // Flags
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Packed under the status bit of flags.
        /// </summary>
        public bool StatusAllowed { get; set; }

        #endregion

        #region Public Properties

        // Flags
        public int flags
        {
            // Same packing as the admin record, but the status bit takes the place of the
            // installer and connected bits.
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                if (IsDisabled) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_DISABLED_FLAG].bit);
                if (StatusAllowed) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_STATUS_FLAG].bit);
                return flags;
            }
            // As with the admin record, only sets booleans to true and ignores bits it does not
            // know.
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_STATUS_FLAG].bit)) > 0) StatusAllowed = true;
            }
        }

        // config number to use if event is generated
        public int configNumber { get; set; }

        // time window for visibility
        public int timeWindow { get; set; }

        // template index which controls button display
        public int template { get; set; }

        // user name for display in phone app
        public string name { get; set; }

        #endregion

        // Constructor
        public APPPHONE_USER() { }

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPHONE_USER;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPHONE_USER;
        }

        /// <summary>
        /// configNumber starts at 0 while timeWindow and template start at 65535; IsDisabled and
        /// StatusAllowed are left unchanged.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            configNumber = 0;
            timeWindow = 65535;
            template = 65535;
            name = string.Empty;
        }

        #endregion

        // Constructor using data from smartDb file
        public APPPHONE_USER(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    #endregion

    #region APPPHONE_USER_NUMBER

    /// <summary>
    /// Holds only a phone number; it has no flags property and no boolean properties of its own.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER_NUMBER : BaseFile
    {
        // phone number
        public APPPHONE_PHONE_NUMBER_STORAGE phoneNumber { get; set; }

        // Constructor
        public APPPHONE_USER_NUMBER() { }

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPHONE_USER_NUMBER;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPHONE_USER_NUMBER;
        }

        /// <summary>
        /// Replaces the phone number with a new storage object and, unlike the other records in
        /// this file, does not set IsValid.
        /// </summary>
        public override void Default()
        {
            phoneNumber = new APPPHONE_PHONE_NUMBER_STORAGE();
        }

        #endregion

        // Constructor using data from smartDb file
        public APPPHONE_USER_NUMBER(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    #endregion

    #region APPPHONE_TEMPLATE

    /// <summary>
    /// Named list of buttons whose flags carry only the valid bit.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : BaseFile
    {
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
            set
            {
                // Sets IsValid when the valid bit is present and never clears it.
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        // template name
        public string name { get; set; }

        // list of buttons
        public List<APPPHONE_BUTTON> buttons { get; set; }

        // Constructor
        public APPPHONE_TEMPLATE() { }

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPHONE_TEMPLATE;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPHONE_TEMPLATE;
        }

        /// <summary>
        /// Builds a fresh button list, dropping any earlier one, sized by
        /// APPPHONE_NUMBER_OF_BUTTONS in GlobalFw.Values; a count of 0 or less leaves the list
        /// empty.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            name = string.Empty;
            buttons = new List<APPPHONE_BUTTON>();
            // Buttons come from the parameterless constructor; this loop does not itself call
            // Default on them.
            for (int i = 0; i < GlobalFw.Values[Enums.FwType.APPPHONE_NUMBER_OF_BUTTONS].value; i++) buttons.Add(new APPPHONE_BUTTON());
        }

        #endregion

        // Constructor using data from smartDb file
        public APPPHONE_TEMPLATE(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    #endregion

    #region APPPHONE_BUTTON

    /// <summary>
    /// Settings for one button; it declares only the parameterless constructor, which is the one
    /// APPPHONE_TEMPLATE.Default uses to fill its list.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : BaseFile
    {
        #region Private Fields

        // Flags
        public bool IsDisabled { get; set; }

        #endregion

        #region Public Properties

        // Flags
        public int flags
        {
            // Packs the valid and disabled bits only.
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                if (IsDisabled) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_DISABLED_FLAG].bit);
                return flags;
            }
            // Sets but never clears IsValid and IsDisabled.
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPPHONE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
            }
        }

        // time window for visibility
        public int timeWindow { get; set; }

        // index to which trigger to use when pressed
        public int trigger { get; set; }

        // which icon is used for display in phone app
        public int iconId { get; set; }

        // whet colour should be used in phone app
        public int colourId { get; set; }

        // button name used in phone app
        public string name { get; set; }

        #endregion

        // Constructor
        public APPPHONE_BUTTON() { }

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPHONE_BUTTON;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPHONE_BUTTON;
        }

        /// <summary>
        /// Marks the button valid, sets timeWindow, trigger, iconId and colourId to 65535 and
        /// empties the name; IsDisabled keeps its current value.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            timeWindow = 65535;
            trigger = 65535;
            iconId = 65535;
            colourId = 65535;
            name = string.Empty;
        }

        #endregion
    }

    #endregion

    #region APPPHONE_FEEDBACK_ACTION

    /// <summary>
    /// Single feedback action id whose flags carry only the valid bit.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appPhone, "Feedback action")]
    public class APPPHONE_FEEDBACK_ACTION : BaseFile
    {
        // Constructor
        public APPPHONE_FEEDBACK_ACTION() { }

        // Constructor using data from smartDb file
        public APPPHONE_FEEDBACK_ACTION(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Public Properties

        // flags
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
                // Set-only, like the other flags setters: a clear valid bit does not make IsValid
                // false.
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        // id of feedback action
        public int feedbackId { get; set; }

        #endregion

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPPHONE_FEEDBACK_ACTION;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPPHONE_FEEDBACK_ACTION;
        }

        /// <summary>
        /// Marks the action valid with feedbackId at 65535.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            feedbackId = 65535;
        }

        #endregion
    }

    #endregion
}
