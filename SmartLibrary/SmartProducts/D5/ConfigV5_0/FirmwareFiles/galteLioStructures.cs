/*
 * Models firmware storage records for time windows, schedules, daylight-saving settings, special
 * days and log time stamps, and converts them to and from their raw form. Window contents pass
 * through GetWindowBytes and SetWindowBytes. GALTELIO_WINDOW's parameters setter uses CreateWindow
 * to pick the window class from the Composite and AndWeekly flags, so those flags must be set
 * before parameters is assigned. Each flags property packs booleans into an int at bit positions
 * looked up in GlobalFw.Flags, and its setter only ever turns booleans on. Sizes and counts are
 * read from GlobalFw.Values at run time rather than fixed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using SQLiteNetExtensions.Extensions;
using Newtonsoft.Json;
using static SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    /// <summary>
    /// Holds a fixed number of sub-window entries and converts them using the element layout
    /// registered for its "subWindow" field.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A combination of 3 windows, the flags show how they are combined")]
    public class GALTELIO_WINDOW_COMPOSITE : GALTELIO_BASE_WINDOW
    {

        /// <summary>
        /// Holds one int per composite slot. The constructor sizes it, but a later assignment or
        /// decode can replace it with a list of any length.
        /// </summary>
        public List<int> subWindow { get; set; }
        

        public GALTELIO_WINDOW_COMPOSITE(): base()
        {
            subWindow = new List<int>();
            // Every sub-window slot starts at UInt16.MaxValue, so a fresh composite has one unset
            // entry per GALTELIO_NUMBER_IN_COMPOSITE.
            for (int i = 0; i < GlobalFw.Values[FwType.GALTELIO_NUMBER_IN_COMPOSITE].value; i++)
            {
                subWindow.Add(UInt16.MaxValue);
            }
        }


        /// <summary>
        /// The result holds the encoded subWindow list, padded with zeros up to
        /// GALTELIO_WINDOW_SIZE.
        /// </summary>
        public override List<byte> GetWindowBytes()
        {
            // This all-zero array only supplies padding. Skip(data.Count) keeps the tail that the
            // encoded data does not cover. For example, a 16-byte window with 6 encoded bytes gets
            // 10 zeros appended, giving 16 in all. If the encoding is already 16 bytes or longer,
            // nothing is appended.
            var bytes = new byte[GlobalFw.Values[FwType.GALTELIO_WINDOW_SIZE].value];
            // GetBytes encodes subWindow according to the element description stored under
            // "subWindow" for the composite type.
            List<byte> data = GetBytes(GlobalFw.Elements[FwType.GALTELIO_WINDOW_COMPOSITE]["subWindow"], subWindow).ToList();
            data.AddRange(bytes.Skip(data.Count));
            return data;
            
        }

        public override GALTELIO_BASE_WINDOW SetWindowBytes(List<byte> byteList)
        {
            // Copies the list into an array for the length check and for GetValue. A null list
            // throws here, before any decoding.
            var byteArray = (from c in byteList
                     select c).ToArray();

            

            if (byteArray.Length == GlobalFw.Values[FwType.GALTELIO_WINDOW_SIZE].value)
            {
                // The window is decoded only when the byte count equals GALTELIO_WINDOW_SIZE. Any
                // other length leaves subWindow as it was, which after construction means every
                // entry is UInt16.MaxValue.
                subWindow = (List<int>)GetValue(typeof(GALTELIO_WINDOW_COMPOSITE), GlobalFw.Elements[FwType.GALTELIO_WINDOW_COMPOSITE]["subWindow"], byteArray);


            }

            // Returns this instance so CreateWindow can construct and decode in one expression.
            return this;

        }

    }
    /// <summary>
    /// Base for every window kind. The base versions encode nothing and ignore their input, so only
    /// subclasses that override them carry data.
    /// </summary>
    public class GALTELIO_BASE_WINDOW :FileOperations
    {
        public GALTELIO_BASE_WINDOW()
        {
            
        }
        public virtual List<byte> GetWindowBytes()
        {
            return new List<byte>(); 
        }

        public virtual GALTELIO_BASE_WINDOW SetWindowBytes(List<byte> bytes)
        {
            return this;
        }



        /// <summary>
        /// Does not use the instance it is called on. It builds a new window of the requested kind,
        /// decodes the bytes into it and returns it. Any enum value other than Weekly, Visitor or
        /// Composite throws.
        /// </summary>
        public GALTELIO_BASE_WINDOW CreateWindow(TimeWindowType windowType, List<byte> bytes)
        {
            switch (windowType)
            {
                case TimeWindowType.Weekly:
                    return new GALTELIO_WINDOW_WEEKLY().SetWindowBytes(bytes);
                case TimeWindowType.Visitor:
                    return new GALTELIO_WINDOW_VISITOR().SetWindowBytes(bytes);
                case TimeWindowType.Composite:
                    return new GALTELIO_WINDOW_COMPOSITE().SetWindowBytes(bytes);
                default:
                    throw new Exception("Unspecified WIndow Type");

            }
        }


    }
    /// <summary>
    /// Pairs one window object with the kind recorded in WindowType.
    /// </summary>
    [BasicInfo(FwCategory.Union, Block.galteLio, "The different types of windows")]
    public class GALTELIO_WINDOW_PARAMETER
    {
        

        public GALTELIO_BASE_WINDOW window { get; set; }

        public TimeWindowType WindowType { get; set; }

        /// <summary>
        /// Creates a weekly window but leaves WindowType at the enum's default value; nothing sets
        /// it to Weekly.
        /// </summary>
        public GALTELIO_WINDOW_PARAMETER()
        {
            window = new GALTELIO_WINDOW_WEEKLY();
        }

        public GALTELIO_WINDOW_PARAMETER(TimeWindowType WindowType)
        {
            this.WindowType = WindowType;
            switch (WindowType)
            {
                case TimeWindowType.Weekly:
                    window = new GALTELIO_WINDOW_WEEKLY();
                    break;
                case TimeWindowType.Visitor:
                    window = new GALTELIO_WINDOW_VISITOR();
                    break;
                case TimeWindowType.Composite:
                    window = new GALTELIO_WINDOW_COMPOSITE();
                    break;
                // An unlisted type leaves window null, so callers must check it before use.
                default:
                    break;

            }
        }
    }
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure with all information for a length of time, used for pulse times etc.")]
    public class GALTELIO_TIME_LENGTH
    {

        /// <summary>
        /// With the constructor defaults, a new instance describes a length of one millisecond.
        /// </summary>
        public GlobalFw.GALTELIO_UNIT unit { get; set; }

        
        public int length { get; set; }

        public GALTELIO_TIME_LENGTH()
        {
            unit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
            length = 1;
        }
    }
    [BasicInfo(FwCategory.Structure, Block.lanmeZo, "Time stamp for logs using month system")]
    public class GALTELIO_LOG_MONTH_TIME_STAMP
    {
        /// <summary>
        /// Milliseconds within the current minute, computed as seconds * 1000 + milliseconds.
        /// Values from 0 to 59999 decode cleanly.
        /// </summary>
        public int msMinute { get; set; }

        /// <summary>
        /// Minutes elapsed since midnight on the first day of the month.
        /// </summary>
        public int minutesMonth { get; set; }

        /// <summary>
        /// Months since January of the epoch year. As a byte it covers 256 months.
        /// </summary>
        public byte monthsEpoch { get; set; }

        public DateTime TimeStamp
        {
            get
            {
                // Worked example: msMinute 12345 gives 12 s and 345 ms. minutesMonth 2000 gives
                // mins 560, so day 2, hour 9, minute 20. monthsEpoch 14 gives month 3 in epoch
                // year + 1.
                int milliseconds = msMinute % 1000;
                int seconds = msMinute / 1000;
                int mins = minutesMonth % 1440;
                int day = minutesMonth / 1440 + 1;
                int hours = mins / 60;
                int minutes = mins % 60;
                int month = monthsEpoch % 12 + 1;
                // The DateTime constructor throws if a field decodes out of range, for example
                // msMinute of 60000 or more (60 seconds), or minutesMonth past the last day of
                // that month.
                return new DateTime(2000 + GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value + monthsEpoch / 12, month, day, hours, minutes, seconds, milliseconds);
            }
            set
            {
                msMinute = value.Second * 1000 + value.Millisecond;
                minutesMonth = (value.Day - 1) * 24 * 60 + value.Hour * 60 + value.Minute;
                // The month count is cast to byte. Dates before the epoch year, or 256 or more
                // months after it, wrap in an unchecked context rather than being rejected.
                monthsEpoch = (byte)((value.Year - 2000 - GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value) * 12 + (value.Month - 1));

            }
        }

        public GALTELIO_LOG_MONTH_TIME_STAMP()
        {
            // After this, all three fields are zero, which the getter reads as midnight on January
            // 1 of the epoch year.
            TimeStamp = new DateTime(2000 + GlobalFw.Values[FwType.GALTELIO_EPOCH_YEAR].value, 1, 1, 0, 0, 0, 0);// just in case we don't get time
            msMinute = 0;
            minutesMonth = 0;
            monthsEpoch = 0;
        }

    }
    /// <summary>
    /// Daylight-saving file: a flags int built from IsValid and IsCustom, plus a configuration
    /// object that Default creates.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST : BaseFile
    {

        

        
        // special flags

        public bool IsCustom { get; set; }


        // now extract all flags

        public int flags
        {
            get
            {
                // If the valid flag were bit 0 and the custom flag bit 1, a valid custom record
                // would give 3.
                int flagResult = 0;

                if (IsValid)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit);

                }
                if (IsCustom)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_IS_CUSTOM_FLAG].bit);

                }



                return flagResult;
            }

            // Bits only set booleans to true. A cleared bit does not reset a boolean that is
            // already true, so assigning 0 changes nothing.
            set
            {

                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_IS_CUSTOM_FLAG].bit)) > 0)
                {
                    IsCustom = true;
                }

            }
        }

        public GALTELIO_DST_CONFIG config { get; set; }

        public GALTELIO_DST()
        {
        }

        public GALTELIO_DST(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo,crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_DST;
        }

        public override FwType GetFWType()
        {
            return FwType.GALTELIO_DST;
        }

        /// <summary>
        /// Marks the record valid and replaces any earlier configuration with a new default one.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            config = new GALTELIO_DST_CONFIG();
        }
    }
    /// <summary>
    /// Window file: a name, a set of boolean flags, and a decoded window whose concrete class
    /// follows from those flags.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "All window parameters and flags")]
    public class GALTELIO_WINDOW : BaseFile
    {

        /// <summary>
        /// Null until parameters is assigned or Default runs. Reading parameters before then throws
        /// a NullReferenceException.
        /// </summary>
        public GALTELIO_BASE_WINDOW Parameters;
        
        
        // special flags

        public bool AlwaysIn { get; set; }

        public bool SpecialDays { get; set; }

        public bool AndSpecial { get; set; }

        public bool NotSpecial { get; set; }

        public bool Composite { get; set; }

        public bool AndWeekly { get; set; }

        public bool Not { get; set; }

        public bool Not0 { get; set; }
        public bool Not1 { get; set; }
        public bool Not2 { get; set; }

        public bool Not3 { get; set; }

        // now extract all flags

        public int flags
        {
            get
            {
                // Each boolean sets its own bit, at the position GlobalFw.Flags gives for it.
                // Booleans that are false add nothing.
                int flagResult = 0;

                if (IsValid)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit);

                }
                if (AlwaysIn)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_ALWAYS_IN_FLAG].bit);

                }
                if (SpecialDays)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_SPECIAL_DAYS_FLAG].bit);

                }
                if (AndSpecial)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_AND_SPECIAL_FLAG].bit);

                }
                if (NotSpecial)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_SPECIAL_FLAG].bit);

                }
                if (Composite)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_COMPOSITE_FLAG].bit);

                }
                if (AndWeekly)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_AND_WEEKLY_FLAG].bit);

                }
                if (Not)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_FLAG].bit);

                }
                if (Not0)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_0_FLAG].bit);

                }
                if (Not1)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_1_FLAG].bit);

                }
                if (Not2)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_2_FLAG].bit);

                }
                if (Not3)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_3_FLAG].bit);

                }
                return flagResult;
            }

            // As with the other flag setters, bits can only turn booleans on. Clearing the
            // booleans needs direct assignment.
            set
            {

                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_ALWAYS_IN_FLAG].bit)) > 0)
                {
                    AlwaysIn = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SPECIAL_DAYS_FLAG].bit)) > 0)
                {
                    SpecialDays = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_AND_SPECIAL_FLAG].bit)) > 0)
                {
                    AndSpecial = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_SPECIAL_FLAG].bit)) > 0)
                {
                    NotSpecial = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_COMPOSITE_FLAG].bit)) > 0)
                {
                    Composite = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_AND_WEEKLY_FLAG].bit)) > 0)
                {
                    AndWeekly = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_FLAG].bit)) > 0)
                {
                    Not = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_0_FLAG].bit)) > 0)
                {
                    Not0 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_1_FLAG].bit)) > 0)
                {
                    Not1 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_2_FLAG].bit)) > 0)
                {
                    Not2 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_3_FLAG].bit)) > 0)
                {
                    Not3 = true;
                }

            }
        }

        public List<byte> parameters
        {
            get
            {
                // Encodes whichever window class was chosen when parameters was last assigned.
                return Parameters.GetWindowBytes();
            }

            set
            {
                // Composite takes priority over AndWeekly, and if neither is set the bytes decode
                // as a visitor window. For example, Composite false and AndWeekly true gives a
                // weekly window. The flags must therefore hold their final values before this
                // runs.
                Parameters = new GALTELIO_BASE_WINDOW().CreateWindow(Composite? TimeWindowType.Composite : AndWeekly? TimeWindowType.Weekly : TimeWindowType.Visitor, value);
            }

        }

        public string name { get; set; }

        public GALTELIO_WINDOW()
        {
        }

        public GALTELIO_WINDOW(IDictionary<SmartFiles, FileInfo> fileInfo ,int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_WINDOW;
        }

        public override FwType GetFWType()
        {
            return FwType.GALTELIO_WINDOW;
        }

        /// <summary>
        /// If Composite and AndWeekly are both still false, the empty list is decoded as a visitor
        /// window.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            name = string.Empty;
            parameters = new List<byte>();

        }
    }
    /// <summary>
    /// Schedule file: a disabled flag plus three window numbers.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Schedules And what they trigger")]
    public class GALTELIO_SCHEDULE : BaseFile
    {

        
        /// <summary>
        /// Packed into flags through the schedule-disabled bit alongside the shared storage-valid
        /// bit.
        /// </summary>
        public bool IsDisabled { get; set; }

        public int flags
        {
            get
            {
                int flagResult = 0;

                if (IsValid)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit);

                }
                if (IsDisabled)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_SCHEDULE_DISABLED_FLAG].bit);

                }

                return flagResult;
            }

            set
            {

                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SCHEDULE_DISABLED_FLAG].bit)) > 0)
                {
                    IsDisabled = true;
                }

            }
        }


        public int window { get; set; }

        public int enterWindow { get; set; }

        public int exitWindow { get; set; }

        public GALTELIO_SCHEDULE()
        {
        }

        public GALTELIO_SCHEDULE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_SCHEDULE;
        }

        public override FwType GetFWType()
        {
            return FwType.GALTELIO_SCHEDULE;
        }

        /// <summary>
        /// The three window numbers are set to 65535, the same value a new composite window puts in
        /// each unused slot.
        /// </summary>
        public override void Default()
        {
            IsValid = true;

            window = UInt16.MaxValue;
            enterWindow = UInt16.MaxValue;
            exitWindow = UInt16.MaxValue;
        }
    }
    /// <summary>
    /// Special-days file: a year, a count and per-day lists. The per-day flags are stored one byte
    /// per day through specialFlags.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
    public class GALTELIO_SPECIAL_DAYS_CONFIG : BaseFile
    {
        


        /// <summary>
        /// Only the storage-valid bit is kept at file level. Per-day flags travel in specialFlags.
        /// </summary>
        public int flags
        {
            get
            {
                int flagResult = 0;

                if (IsValid)
                {
                    flagResult |= (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit);

                }
                return flagResult;
            }

            set
            {

                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }

            }
        }

        public byte year { get; set; }

        public byte numberOfSpecialDays { get; set; }

        public List<DateTime> TimeStamp { get; set; }

        public List<int> specialDays { get; set; }



        /// <summary>
        /// Indexed in step with IsCustom. Default fills both with GALTELIO_MAX_NUMBER_SPECIAL_DAYS
        /// entries.
        /// </summary>
        public List<bool> DayValid { get; set; }

        public List<bool> IsCustom { get; set; }

        public List<byte> specialFlags
        {
            get
            {
                List<byte> flagResult = new List<byte>();
                // Exactly GALTELIO_MAX_NUMBER_SPECIAL_DAYS bytes are always produced. They are all
                // zero unless DayValid holds that many entries. IsCustom is indexed alongside
                // DayValid, so it must be at least as long.
                for (int i = 0; i < GlobalFw.Values[FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS].value; i++)
                {

                    int val = 0;
                    if (DayValid.Count == GlobalFw.Values[FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS].value)
                    {
                        // If the valid flag were bit 0 and the custom flag bit 1, a valid day that
                        // is not custom would give byte 1.
                        if (DayValid[i])
                        {
                            val |= (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit);

                        }
                        if (IsCustom[i])
                        {
                            val |= (1 << GlobalFw.Flags[FwType.GALTELIO_IS_CUSTOM_FLAG].bit);
                        }
                    }


                    flagResult.Add((byte)val);
                }


                return flagResult;
            }

            set
            {


                // Input of any other length is ignored completely. A matching length writes into
                // DayValid and IsCustom by index, so both lists must already hold that many
                // entries, and bits only ever set entries to true.
                if (value.Count == GlobalFw.Values[FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS].value)
                {

                    for (int i = 0; i < GlobalFw.Values[FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS].value; i++)
                    {

                        if ((value[i] & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                        {
                            DayValid[i] = true;
                        }
                        if ((value[i] & (1 << GlobalFw.Flags[FwType.GALTELIO_IS_CUSTOM_FLAG].bit)) > 0)
                        {
                            IsCustom[i] = true;
                        }
                    }
                }

            }
        }


        public GALTELIO_SPECIAL_DAYS_CONFIG()
        {
        }

        public GALTELIO_SPECIAL_DAYS_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.GALTELIO_SPECIAL_DAYS_CONFIG;
        }

        public override void Default()
        {
            IsValid = true;

            // Also sets IsValid through the flags setter when the storage-valid flag is bit 0. It
            // only ever sets IsValid to true, which the line above has already done.
            flags = 1;
            year = 0;
            numberOfSpecialDays = 0;
            specialDays = new List<int>();
            DayValid = new List<bool>();
            IsCustom = new List<bool>();
            specialFlags = new List<byte>();
            // Fills DayValid and IsCustom to the full special-day count, so the specialFlags
            // getter encodes real values and its setter can index every position.
            for (int i = 0; i < GlobalFw.Values[FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS].value; i++)
            {
                DayValid.Add(false);
                IsCustom.Add(false);
                specialFlags.Add(0);
            }
        }

    }
    /// <summary>
    /// File type with no fields of its own. Default leaves it unchanged.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.lanmeZo)]
    public class LANMEZO_INVALID : BaseFile
    {
        public override SmartFiles GetFileName()
        {
            return SmartFiles.LANMEZO_INVALID;
        }

        public override FwType GetFWType()
        {
            return FwType.LANMEZO_INVALID;
        }

        public override void Default()
        {
            
        }
    }
    /// <summary>
    /// Log header used for communications. It holds only a count, which starts at zero.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log header struct for comms not internally")]
    public class INFRALOG_LOG_HEADER
    {
        public int logCount { get; set; }

        public INFRALOG_LOG_HEADER()
        {
            logCount = 0;
        }

    }
    
}
