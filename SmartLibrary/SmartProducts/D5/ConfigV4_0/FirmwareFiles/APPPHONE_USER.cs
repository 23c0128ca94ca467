/*
 * Defines four phone-app records: a user with permission booleans and settings, a user's phone
 * number, a contact list, and a button template. Each record that has a flags property builds it
 * from IsValid and its own booleans using bit positions in GlobalFw.Flags, and its setter only
 * turns properties on. The phone number reuses APPPHONE_PHONE_NUMBER_STORAGE, and the template's
 * button count is read from GlobalFw.Values when Default runs. All four classes have only a
 * parameterless constructor.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    using Enums;
    using Firmware;
    using System.Collections.Generic;

    [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER : BaseFile
    {
        public bool IsDisabled { get; set; }
        public bool IsUpdated { get; set; }
        public bool NotificationsAllowed { get; set; }
        public bool StatsAllowed { get; set; }
        public bool StatusAllowed { get; set; }
        public bool FeedbackAllowed { get; set; }

        /// <summary>
        /// With IsValid and StatsAllowed true, the getter returns (1 &lt;&lt; valid bit) | (1
        /// &lt;&lt; stats bit). The setter sets each property whose bit is present and never clears
        /// one, so loading into a reused instance can leave earlier true values set.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsDisabled)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit;
                if (IsUpdated)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_UPDATED_FLAG].bit;
                if (NotificationsAllowed)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_NOTIFICATIONS_FLAG].bit;
                if (StatsAllowed)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_STATS_FLAG].bit;
                if (StatusAllowed)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_STATUS_FLAG].bit;
                if (FeedbackAllowed)
                    value |= 1 << GlobalFw.Flags[FwType.APPPHONE_FEEDBACK_FLAG].bit;
                return value;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit)) > 0)
                    IsDisabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_UPDATED_FLAG].bit)) > 0)
                    IsUpdated = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_NOTIFICATIONS_FLAG].bit)) > 0)
                    NotificationsAllowed = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_STATS_FLAG].bit)) > 0)
                    StatsAllowed = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_STATUS_FLAG].bit)) > 0)
                    StatusAllowed = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_FEEDBACK_FLAG].bit)) > 0)
                    FeedbackAllowed = true;
            }
        }
        public int contactList { get; set; }
        public int timeWindow { get; set; }
        public int template { get; set; }
        public int remoteClone { get; set; }
        public int remotesToAdd { get; set; }
        public int associatedRemotes { get; set; }
        public string name { get; set; }

        public APPPHONE_USER() { }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_USER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_USER;
        }

        /// <summary>
        /// The six permission booleans are not reset here, so a reused instance keeps them.
        /// contactList, timeWindow, template and remoteClone get 65535, while remotesToAdd and
        /// associatedRemotes get 0.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            contactList = 65535;
            timeWindow = 65535;
            template = 65535;
            remoteClone = 65535;
            remotesToAdd = 0;
            associatedRemotes = 0;
            name = string.Empty;
        }
    }

    [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER_NUMBER : BaseFile
    {
        public APPPHONE_PHONE_NUMBER_STORAGE phoneNumber { get; set; }

        public APPPHONE_USER_NUMBER() { }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_USER_NUMBER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_USER_NUMBER;
        }

        /// <summary>
        /// Only replaces phoneNumber with a new empty store; unlike the other records in this file,
        /// it does not set IsValid.
        /// </summary>
        public override void Default()
        {
            phoneNumber = new APPPHONE_PHONE_NUMBER_STORAGE();
        }
    }

    [BasicInfo(FwCategory.File, Block.appPhone, "Contact list definition")]
    public class APPPHONE_CONTACT_LIST : BaseFile
    {
        /// <summary>
        /// Only IsValid maps to a bit; the setter can make it true but never false.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return value;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
            }
        }

        public string name { get; set; }

        public APPPHONE_CONTACT_LIST() { }

        /// <summary>
        /// Returns the APPPHONE_CONTACT_LIST name and type, so this record is addressed as a contact list file.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_CONTACT_LIST;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_CONTACT_LIST;
        }

        public override void Default()
        {
            IsValid = true;
            name = string.Empty;
        }
    }

    [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : BaseFile
    {
        /// <summary>
        /// Same single-bit mapping as the contact list: only IsValid is packed, and the setter only
        /// sets it true.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return value;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
            }
        }

        public string name { get; set; }
        /// <summary>
        /// Holds one entry per button; Default sizes it from GlobalFw.Values.
        /// </summary>
        public List<int> buttons { get; set; }

        public APPPHONE_TEMPLATE() { }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_TEMPLATE;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_TEMPLATE;
        }

        public override void Default()
        {
            IsValid = true;
            name = string.Empty;
            buttons = new List<int>();
            // The count is read from GlobalFw.Values on each loop test. If it is 3 the list
            // becomes [65535, 65535, 65535], and a count of 0 or less leaves it empty; either way,
            // any earlier list is replaced.
            for (int i = 0; i < GlobalFw.Values[FwType.APPPHONE_NUMBER_OF_BUTTONS].value; i++)
                buttons.Add(65535);
        }
    }
}
