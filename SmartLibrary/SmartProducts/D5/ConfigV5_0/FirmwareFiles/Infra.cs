/*
 * Describes the infraLog data: a category structure that turns sixteen on-booleans and sixteen
 * off-booleans into two integer bit masks, a notification record, and four file classes built on
 * BaseFile. The bit for each category, and the valid bit of each file, is not fixed here; every
 * mask accessor looks its position up in GlobalFw.Flags by FwType key, so changing that table
 * changes every mask value below. The file classes share one pattern: a flags property that
 * exposes only IsValid, overrides returning their own SmartFiles and FwType members, and a Default
 * that marks the file valid and fills the fields. INFRALOG_CONFIG holds two INFRALOG_CATEGORY
 * instances. Every mask setter in this file can only turn properties on, so loading an exact mask
 * needs a fresh object.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    //----------------------------------
    //structures
    //---------------------------------
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
    public class INFRALOG_CATEGORY
    {
        /// <summary>
        /// The sixteen OnCategoryN booleans are the per-bit view of the on mask. Category N is tied
        /// to the flag entry whose FwType name carries the same number N, not to bit N itself.
        /// </summary>
        public Boolean OnCategory0 { get; set; }
        /**< \brief RTOS */
        public Boolean OnCategory1 { get; set; }
        /**< \brief Comms: Bluetooth Messages */
        public Boolean OnCategory2 { get; set; }
        /**< \brief Comms: Hard Wired */
        public Boolean OnCategory3 { get; set; }
        /**< \brief Config and files */
        public Boolean OnCategory4 { get; set; }
        /**< \brief Critical Failures */
        public Boolean OnCategory5 { get; set; }
        /**< \brief User Logs */
        public Boolean OnCategory6 { get; set; }
        /**< \brief Time Information */
        public Boolean OnCategory7 { get; set; }
        /**< \brief Machine Information */
        public Boolean OnCategory8 { get; set; }
        /**< \brief Events */
        public Boolean OnCategory9 { get; set; }
        /**< \brief IO Information disabled */
        public Boolean OnCategory10 { get; set; }
        /**< \brief Engineering Logs */
        public Boolean OnCategory11 { get; set; }
        /**< \brief Information Logs */
        public Boolean OnCategory12 { get; set; }
        /**< \brief Debug Logs */
        public Boolean OnCategory13 { get; set; }
        /**< \brief Warning Logs */
        public Boolean OnCategory14 { get; set; }
        /**< \brief Critical Logs */
        public Boolean OnCategory15 { get; set; }
        /**< \brief Juice Logs */
        public int on
        {
            // Builds the mask from zero by OR-ing in one shifted bit per true property, using the
            // position stored in GlobalFw.Flags. For example, if OnCategory0 and OnCategory2 are
            // true and the table puts them at bits 0 and 2, the result is 1 | 4 = 5. C# uses only
            // the low five bits of an int shift count, so positions must be 0 to 31 to land where
            // the table says.
            get
            {
                // Starting at zero means an object with every OnCategory false reads as 0.
                int retVal = 0;
                if (OnCategory0)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit;
                if (OnCategory1)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit;
                if (OnCategory2)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit;
                if (OnCategory3)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit;
                if (OnCategory4)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit;
                if (OnCategory5)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit;
                if (OnCategory6)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit;
                if (OnCategory7)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit;
                if (OnCategory8)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit;
                if (OnCategory9)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit;
                if (OnCategory10)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit;
                if (OnCategory11)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit;
                if (OnCategory12)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit;
                if (OnCategory13)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit;
                if (OnCategory14)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit;
                if (OnCategory15)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit;
                return retVal;
            }
            // Tests each of the sixteen looked-up bits and sets the matching property to true when
            // that bit is present. A cleared bit leaves its property as it was, so assigning 0
            // changes nothing. For example, assigning 5 to an object whose OnCategory7 is already
            // true sets OnCategory0 and OnCategory2 and keeps OnCategory7 true. Bits that no
            // category maps to are ignored.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit)) > 0)
                    OnCategory0 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit)) > 0)
                    OnCategory1 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit)) > 0)
                    OnCategory2 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit)) > 0)
                    OnCategory3 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit)) > 0)
                    OnCategory4 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit)) > 0)
                    OnCategory5 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit)) > 0)
                    OnCategory6 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit)) > 0)
                    OnCategory7 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit)) > 0)
                    OnCategory8 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit)) > 0)
                    OnCategory9 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit)) > 0)
                    OnCategory10 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit)) > 0)
                    OnCategory11 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit)) > 0)
                    OnCategory12 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit)) > 0)
                    OnCategory13 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit)) > 0)
                    OnCategory14 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit)) > 0)
                    OnCategory15 = true;
            }
        }/**< \brief bit-field array of event categories to be used in probe and C3 */
        /// <summary>
        /// The OffCategoryN booleans mirror the on set and use the same sixteen table lookups. The
        /// two sets are separate state, so a category can be true in both masks at once. Nothing in
        /// this class relates one mask to the other.
        /// </summary>
        public Boolean OffCategory0 { get; set; }
        /**< \brief RTOS */
        public Boolean OffCategory1 { get; set; }
        /**< \brief Comms: Bluetooth Messages */
        public Boolean OffCategory2 { get; set; }
        /**< \brief Comms: Hard Wired */
        public Boolean OffCategory3 { get; set; }
        /**< \brief Config and files */
        public Boolean OffCategory4 { get; set; }
        /**< \brief Critical Failures */
        public Boolean OffCategory5 { get; set; }
        /**< \brief User Logs */
        public Boolean OffCategory6 { get; set; }
        /**< \brief Time Information */
        public Boolean OffCategory7 { get; set; }
        /**< \brief Machine Information */
        public Boolean OffCategory8 { get; set; }
        /**< \brief Events */
        public Boolean OffCategory9 { get; set; }
        /**< \brief IO Information disabled */
        public Boolean OffCategory10 { get; set; }
        /**< \brief Engineering Logs */
        public Boolean OffCategory11 { get; set; }
        /**< \brief Information Logs */
        public Boolean OffCategory12 { get; set; }
        /**< \brief Debug Logs */
        public Boolean OffCategory13 { get; set; }
        /**< \brief Warning Logs */
        public Boolean OffCategory14 { get; set; }
        /**< \brief Critical Logs */
        public Boolean OffCategory15 { get; set; }
        /**< \brief Juice Logs */
        public int off
        {
            // Built the same way as the on mask. With the same table, setting OffCategory1 alone
            // gives 1 shifted by category 1's position, and all false gives 0.
            get
            {
                int retVal = 0;
                if (OffCategory0)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit;
                if (OffCategory1)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit;
                if (OffCategory2)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit;
                if (OffCategory3)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit;
                if (OffCategory4)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit;
                if (OffCategory5)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit;
                if (OffCategory6)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit;
                if (OffCategory7)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit;
                if (OffCategory8)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit;
                if (OffCategory9)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit;
                if (OffCategory10)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit;
                if (OffCategory11)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit;
                if (OffCategory12)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit;
                if (OffCategory13)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit;
                if (OffCategory14)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit;
                if (OffCategory15)
                    retVal |= 1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit;
                return retVal;
            }
            // Like the on setter, this only turns properties on. Reusing an object to load a
            // smaller mask keeps any categories that were already set.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit)) > 0)
                    OffCategory0 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit)) > 0)
                    OffCategory1 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit)) > 0)
                    OffCategory2 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit)) > 0)
                    OffCategory3 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit)) > 0)
                    OffCategory4 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit)) > 0)
                    OffCategory5 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit)) > 0)
                    OffCategory6 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit)) > 0)
                    OffCategory7 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit)) > 0)
                    OffCategory8 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit)) > 0)
                    OffCategory9 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit)) > 0)
                    OffCategory10 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit)) > 0)
                    OffCategory11 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit)) > 0)
                    OffCategory12 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit)) > 0)
                    OffCategory13 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit)) > 0)
                    OffCategory14 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit)) > 0)
                    OffCategory15 = true;
            }
        }/**< \brief bit-field array of event categories to be used in probe and C3 */
    }

    /// <summary>
    /// A single notification record. The constructor gives every field a non-null starting value.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
    public class INFRALOG_NOTIF_ENTRY
    {
        public GlobalFw.INFRALOG_NOTIF_IND notifType { get; set; }/**< \brief notification type */
        public byte sequenceNumber { get; set; }/**< \brief sequence number of notification, starting at 0, not guaranteed to grow monotonically */
        public GALTELIO_LOG_MONTH_TIME_STAMP timeStamp { get; set; }/**< \brief timeStamp, only MonthTimeStamp is send via bluetooth */
        public String message { get; set; }/**< \brief message to be displayed */
        /// <summary>
        /// Fills the record so that no field is null after construction. The type and sequence
        /// number start at sentinel values rather than real ones.
        /// </summary>
        public INFRALOG_NOTIF_ENTRY()
        {
            // TOTAL_NUMBER is the same value that the notification file actions below use in their
            // Default.
            notifType = GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER ;
            // 255 is the largest value a byte can hold.
            sequenceNumber = 255;
            timeStamp = new GALTELIO_LOG_MONTH_TIME_STAMP();
            // Starting with an empty message means callers can read its length without a null
            // check.
            message = String.Empty;
        }
    }


    //----------------------------------
    //Files
    //---------------------------------
    [BasicInfo(FwCategory.File, Block.infraLog, "log action")]
    public class INFRALOG_ACTION : BaseFile
    {
        #region Contructor
        /// <summary>
        /// The body does nothing itself; Default is where this class fills its fields.
        /// </summary>
        public INFRALOG_ACTION() { }
        /// <summary>
        /// Hands every argument to BaseFile unchanged and adds no state of its own.
        /// </summary>
        public INFRALOG_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
        #endregion
        
        #region Properties
        /// <summary>
        /// Packs IsValid into the single bit registered for SYSFILE_STORAGE_BIT_VALID_FLAG. The
        /// getter returns either 0 or exactly that bit. The setter can only turn IsValid on: a
        /// value without the bit leaves IsValid as it is, and all other bits are ignored.
        /// </summary>
        public int flags
        {
            get
            {
                int retVal = 0;
                if (IsValid)
                    retVal |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return retVal;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        } /**< \brief            bit 0 - valid bit. */  
        

        /// <summary>
        /// Holds a member of the Fw.INFRALOG_IND enum. This file does not use the value itself;
        /// Default sets it to that enum's TOTAL_NUMBER member.
        /// </summary>
        public SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND log { get; set; }/**< \brief Combined Clear/Engineering Logs for testing and clearing the logs */
        #endregion

        #region Methods
        /// <summary>
        /// Returns this class's fixed SmartFiles member. Each file class in this file returns the
        /// member that matches its own name, paired with the matching FwType below.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_ACTION;
        }
        public override FwType GetFWType()
        {
            return FwType.INFRALOG_ACTION;
        }
        /// <summary>
        /// Marks the file valid and clears the log selection to the TOTAL_NUMBER member, without
        /// going through the flags property.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            log = SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND.TOTAL_NUMBER;
        }
        #endregion
    }

    /// <summary>
    /// A configuration file that holds two independent category structures, each with its own on
    /// and off masks.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : BaseFile
    {
        #region Contructor
        public INFRALOG_CONFIG() { }
        public INFRALOG_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
        #endregion

        #region Properties
        /// <summary>
        /// Follows the same one-bit rule as INFRALOG_ACTION.flags: only the looked-up valid bit is
        /// read, and IsValid can only be set to true.
        /// </summary>
        public int flags
        {
            get
            {
                int retVal = 0;
                if (IsValid)
                    retVal |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return retVal;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        } /**< \brief            bit 0 - valid bit. */
        
        /// <summary>
        /// A plain reference with no initializer. Default assigns a fresh instance, and reading on
        /// or off through it needs a non-null object.
        /// </summary>
        public INFRALOG_CATEGORY userCategoryLogic { get; set; } /**< \brief bit-field array of event categories */
        /// <summary>
        /// A separate instance from userCategoryLogic, so changing one set of categories never
        /// affects the other.
        /// </summary>
        public INFRALOG_CATEGORY engCategoryLogic { get; set; } /**< \brief bit-field array of event categories */

        #endregion

        #region Methods
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.INFRALOG_CONFIG;
        }

        /// <summary>
        /// Order matters only for readability here, since both steps can only set IsValid to true.
        /// Neither step can clear it.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            // IsValid is already true by this point. Assigning 1 only reaches the valid flag if
            // the table places it at bit 0; any other position is ignored by the setter, so this
            // line never makes the file invalid.
            flags = 1;
            // A fresh INFRALOG_CATEGORY has all thirty-two booleans false, so both its on and off
            // masks read 0 until something is set.
            userCategoryLogic = new INFRALOG_CATEGORY();
            engCategoryLogic = new INFRALOG_CATEGORY();
        }
        #endregion
    }

    /// <summary>
    /// A file that carries one notification value, with the same valid-bit handling as the other
    /// file classes here.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
    public class INFRALOG_NOTIF_ACTION : BaseFile
    {
        #region Contructor
        public INFRALOG_NOTIF_ACTION() { }
        public INFRALOG_NOTIF_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
        #endregion
        
        #region Properties
        /// <summary>
        /// Follows the same rule as the other flags properties: it exposes IsValid as one looked-up
        /// bit, and the setter can never clear it.
        /// </summary>
        public int flags
        {
            get
            {
                int retVal = 0;
                if (IsValid)
                    retVal |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return retVal;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        } /**< \brief bit 0 - valid bit. */

        /// <summary>
        /// Holds one GlobalFw.INFRALOG_NOTIF_IND value; this class passes it on unchanged and does
        /// not check its range.
        /// </summary>
        public GlobalFw.INFRALOG_NOTIF_IND notification { get; set; } /**< \brief The notification to trigger (see com/infra/infraLog.h) */
        #endregion

        #region Methods
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_NOTIF_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.INFRALOG_NOTIF_ACTION;
        }

        /// <summary>
        /// Marks the file valid and resets the notification to the same TOTAL_NUMBER sentinel that
        /// a new INFRALOG_NOTIF_ENTRY starts with.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            notification = GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER; //Invalid
        }
        #endregion
    }

    /// <summary>
    /// Built the same way as INFRALOG_NOTIF_ACTION, with its own file and type identifiers. Its
    /// notification value names the notification to clear rather than one to trigger.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
    public class INFRALOG_CLEAR_NOTIF : BaseFile
    {
        #region Contructor
        public INFRALOG_CLEAR_NOTIF() { }
        public INFRALOG_CLEAR_NOTIF(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
        #endregion
        
        #region Properties
        /// <summary>
        /// The same one-bit validity mapping as in the other file classes. Only true can be written
        /// through the setter.
        /// </summary>
        public int flags
        {
            get
            {
                int retVal = 0;
                if (IsValid)
                    retVal |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return retVal;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        } /**< \brief bit 0 - valid bit. */

        /// <summary>
        /// Uses the same enum as the triggering action, so one value can be passed to either file.
        /// </summary>
        public GlobalFw.INFRALOG_NOTIF_IND notification { get; set; } /**< \brief the notification to clear (see com/infra/infraLog.h) */
        #endregion

        #region Methods
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_CLEAR_NOTIF;
        }

        public override FwType GetFWType()
        {
            return FwType.INFRALOG_CLEAR_NOTIF;
        }

        /// <summary>
        /// Mirrors INFRALOG_NOTIF_ACTION.Default exactly: the file is valid and the notification is
        /// TOTAL_NUMBER.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            notification = GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER; //Invalid
        }
        #endregion
    }
}
