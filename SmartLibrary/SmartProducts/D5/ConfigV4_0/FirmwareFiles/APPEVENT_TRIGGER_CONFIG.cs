/*
 * Models a trigger configuration record: a triggerId, mapIndex, name and description, plus one
 * flag word. The flags getter ORs in a bit for each true property, covering IsValid, seven named
 * options and seven reserved ones, each placed by GlobalFw.Flags. The setter tests those same
 * positions to raise properties. Data moves through flags in both directions, while the id and
 * text properties are plain values that only Default initialises.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /// <summary>
    /// File model for a trigger definition: its id, map index, name, description and fourteen
    /// option flags.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
    public class APPEVENT_TRIGGER_CONFIG : BaseFile
    {
        public APPEVENT_TRIGGER_CONFIG() : base() { }

        /// <summary>
        /// Passes all five arguments unchanged to BaseFile without setting any property of this
        /// class.
        /// </summary>
        public APPEVENT_TRIGGER_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }


        /// <summary>
        /// Each option below maps to one GlobalFw.Flags key in flags; a property added without
        /// lines in both accessors is neither stored nor restored.
        /// </summary>
        public Boolean IsUserList { get; set; }
        public Boolean IsIoAction { get; set; }
        public Boolean IsGateAction { get; set; }
        public Boolean IsDisabled { get; set; }
        public Boolean ClearCollisions { get; set; }
        public Boolean IsOverview { get; set; }
        public Boolean IsAppRemote { get; set; }
        /// <summary>
        /// Reserved1 to Reserved7 still get their own bits through GlobalFw.Flags, so they
        /// round-trip even though they have no meaning here.
        /// </summary>
        public Boolean IsReserved1 { get; set; }
        public Boolean IsReserved2 { get; set; }
        public Boolean IsReserved3 { get; set; }
        public Boolean IsReserved4 { get; set; }
        public Boolean IsReserved5 { get; set; }
        public Boolean IsReserved6 { get; set; }
        /// <summary>
        /// IsReserved7 is the last of the fourteen options; counting IsValid, the word holds
        /// fifteen bits.
        /// </summary>
        public Boolean IsReserved7 { get; set; }

        /// <summary>
        /// Fifteen flags packed into one int, with positions from GlobalFw.Flags. A bit at 31 makes
        /// the result negative.
        /// </summary>
        public int flags
        {
            // Positions above 31 wrap in a C# shift, since only the low five bits of the count are
            // used, so table values need to stay within 0–30 to remain distinct and positive.
            get
            {
                int result = 0;
                // Example: with valid at bit 0, IsUserList at bit 1 and IsDisabled at bit 4, a
                // valid disabled user-list trigger reads 1 + 2 + 16 = 19.
                if (this.IsValid) { result |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (this.IsUserList) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_USER_LIST_FLAG].bit; }
                if (this.IsIoAction) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_IO_ACTION_FLAG].bit; }
                if (this.IsGateAction) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_GATE_ACTION_FLAG].bit; }
                if (this.IsDisabled) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_DISABLED_FLAG].bit; }
                if (this.ClearCollisions) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_CLEAR_COLLISIONS_FLAG].bit; }
                if (this.IsOverview) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_OVERVIEW_FLAG].bit; }
                if (this.IsAppRemote) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_APP_REMOTE_FLAG].bit; }
                if (this.IsReserved1) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_1_FLAG].bit; }
                if (this.IsReserved2) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_2_FLAG].bit; }
                if (this.IsReserved3) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_3_FLAG].bit; }
                if (this.IsReserved4) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_4_FLAG].bit; }
                if (this.IsReserved5) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_5_FLAG].bit; }
                if (this.IsReserved6) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_6_FLAG].bit; }
                if (this.IsReserved7) { result |= 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_7_FLAG].bit; }
                return result;
            }
            // Each flag is only ever set to true here. Decoding 0 leaves the current properties
            // unchanged, so reset them before loading a stored value.
            set
            {
                // Shift binds tighter than &, so each test reads as value & (1 << bit) and checks
                // a single position.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { this.IsValid = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_USER_LIST_FLAG].bit) > 0) { this.IsUserList = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_IO_ACTION_FLAG].bit) > 0) { this.IsIoAction = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_GATE_ACTION_FLAG].bit) > 0) { this.IsGateAction = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_DISABLED_FLAG].bit) > 0) { this.IsDisabled = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_CLEAR_COLLISIONS_FLAG].bit) > 0) { this.ClearCollisions = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_OVERVIEW_FLAG].bit) > 0) { this.IsOverview = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_APP_REMOTE_FLAG].bit) > 0) { this.IsAppRemote = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_1_FLAG].bit) > 0) { this.IsReserved1 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_2_FLAG].bit) > 0) { this.IsReserved2 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_3_FLAG].bit) > 0) { this.IsReserved3 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_4_FLAG].bit) > 0) { this.IsReserved4 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_5_FLAG].bit) > 0) { this.IsReserved5 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_6_FLAG].bit) > 0) { this.IsReserved6 = true; }
                // A word with bits outside the fifteen mapped positions is accepted, and those
                // bits are dropped, so reading flags again will not return them.
                if ((value & 1 << GlobalFw.Flags[FwType.APPEVENT_RESERVED_7_FLAG].bit) > 0) { this.IsReserved7 = true; }
            }
        }

        /// <summary>
        /// triggerId and mapIndex default to 0xFFFF, the shared unset value.
        /// </summary>
        public int triggerId { get; set; }

        /// <summary>
        /// Kept as an int. The name implies a position in the event map, but nothing shown here
        /// checks it against the map.
        /// </summary>
        public int mapIndex { get; set; }

        /// <summary>
        /// Default sets both strings to empty; on a fresh instance without Default, they hold null.
        /// </summary>
        public String name { get; set; }

        public String description { get; set; }

        /// <summary>
        /// This method and GetFWType both return constants, so every instance reports the same
        /// SmartFiles and FwType members whatever its flags hold.
        /// </summary>
        public override SmartFiles GetFileName() { return SmartFiles.APPEVENT_TRIGGER_CONFIG; }

        public override FwType GetFWType() { return FwType.APPEVENT_TRIGGER_CONFIG; }

        /// <summary>
        /// Default leaves IsUserList through IsReserved7 untouched, so on a reused instance it
        /// clears no option; only IsValid, the ids and the strings change.
        /// </summary>
        public override void Default()
        {
            this.IsValid = true;

            this.triggerId = 0xFFFF;
            this.mapIndex = 0xFFFF;
            this.name = string.Empty;
            this.description = string.Empty;
        }
    }
}
