/*
 * Holds one trigger configuration record. Fifteen booleans (IsValid, seven named options and seven
 * reserved ones) are packed into one flags word, each at a bit position looked up in
 * GlobalFw.Flags. The getter ORs in a bit for each true property. The setter sets a property to
 * true for each set bit and never sets one to false, so decoding relies on starting from a fresh
 * or defaulted object. The other fields are a trigger id, a map index and two free-text strings;
 * Default marks the record valid, sets both numbers to 65535 and empties both strings.
 */
using System;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : BaseFile
    {
        public APPEVENT_TRIGGER_CONFIG() : base() { }

        public APPEVENT_TRIGGER_CONFIG(System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath
            ) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Specific properties
        /// <summary>
        /// These three are independent flags, and nothing here stops more than one from being true
        /// at the same time.
        /// </summary>
        public bool IsUserList { get; set; }
        public bool IsIoAction { get; set; }
        public bool IsGateAction { get; set; }

        public bool IsDisabled { get; set; }

        /// <summary>
        /// which do prevails
        /// </summary>
        public bool ClearCollisions { get; set; }

        public bool IsOverview { get; set; }

        public bool IsAppRemote { get; set; }

        #region Reserved
        /// <summary>
        /// The reserved flags go through flags just like the named ones, so a reserved bit read
        /// from a word is kept when the record is encoded again.
        /// </summary>
        public bool IsReserved1 { get; set; }
        public bool IsReserved2 { get; set; }
        public bool IsReserved3 { get; set; }
        public bool IsReserved4 { get; set; }
        public bool IsReserved5 { get; set; }
        public bool IsReserved6 { get; set; }
        public bool IsReserved7 { get; set; }
        #endregion

        /// <summary>
        /// bits are 0/1 position of flags.
        /// </summary>
        public int flags
        {
            // Starts at 0 and ORs in the mask of each enabled flag, up to fifteen masks. For
            // example, if IsValid is at bit 0 and IsDisabled at bit 4 and only those two are true,
            // the result is 1 | 16 = 17.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                if (IsUserList)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_USER_LIST_FLAG].bit;
                }
                if (IsIoAction)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_IO_ACTION_FLAG].bit;
                }
                if (IsGateAction)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_GATE_ACTION_FLAG].bit;
                }
                if (IsDisabled)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_DISABLED_FLAG].bit;
                }
                if (ClearCollisions)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_CLEAR_COLLISIONS_FLAG].bit;
                }
                if (IsOverview)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_OVERVIEW_FLAG].bit;
                }
                if (IsAppRemote)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_APP_REMOTE_FLAG].bit;
                }

                #region Reserved
                if (IsReserved1)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_1_FLAG].bit;
                }
                if (IsReserved2)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_2_FLAG].bit;
                }
                if (IsReserved3)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_3_FLAG].bit;
                }
                if (IsReserved4)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_4_FLAG].bit;
                }
                if (IsReserved5)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_5_FLAG].bit;
                }
                if (IsReserved6)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_6_FLAG].bit;
                }
                if (IsReserved7)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_7_FLAG].bit;
                }
                #endregion

                return value;
            }
            // Each test is value & (1 << bit) because shift binds tighter than &. The order of the
            // tests does not matter, since each one reads only the incoming word and writes a
            // different property.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_USER_LIST_FLAG].bit) > 0)
                {
                    IsUserList = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_IO_ACTION_FLAG].bit) > 0)
                {
                    IsIoAction = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_GATE_ACTION_FLAG].bit) > 0)
                {
                    IsGateAction = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_DISABLED_FLAG].bit) > 0)
                {
                    IsDisabled = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_CLEAR_COLLISIONS_FLAG].bit) > 0)
                {
                    ClearCollisions = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_OVERVIEW_FLAG].bit) > 0)
                {
                    IsOverview = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_APP_REMOTE_FLAG].bit) > 0)
                {
                    IsAppRemote = true;
                }

                #region Reserved
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_1_FLAG].bit) > 0)
                {
                    IsReserved1 = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_2_FLAG].bit) > 0)
                {
                    IsReserved2 = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_3_FLAG].bit) > 0)
                {
                    IsReserved3 = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_4_FLAG].bit) > 0)
                {
                    IsReserved4 = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_5_FLAG].bit) > 0)
                {
                    IsReserved5 = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_6_FLAG].bit) > 0)
                {
                    IsReserved6 = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_7_FLAG].bit) > 0)
                {
                    IsReserved7 = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// triggerId and mapIndex are plain ints; Default sets both to 65535 (UInt16.MaxValue).
        /// </summary>
        public int triggerId { get; set; }

        public int mapIndex { get; set; }

        /// <summary>
        /// The name which that trigger is part of, e.g. "Standard EN Opening expand with 2mode(Default Control static ON)"
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// The description of that trigger, e.g. "BUTTON1 activates opening reaction"
        /// </summary>
        public string description { get; set; }
        #endregion

        public override SmartFiles GetFileName() { return SmartFiles.APPEVENT_TRIGGER_CONFIG; }
        public override FwType GetFWType() { return FwType.APPEVENT_TRIGGER_CONFIG; }

        /// <summary>
        /// Apart from IsValid, every flag property keeps the value it had before this call.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            triggerId = UInt16.MaxValue;
            mapIndex = UInt16.MaxValue;
            name = string.Empty;
            description = string.Empty;
        }
    }
}
