using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region APPREMOTE_COMMS

    /// <summary>
    /// Comms data for a remote press. It has a packed Bluetooth form and a wider managed form with
    /// the same four fields.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appRemote, "Remote press comms info")]
    public class APPREMOTE_COMMS
    {
        /// <summary>
        /// Pack = 1 removes padding, so the struct is byte, byte, ushort, uint in 8 bytes back to
        /// back. Reordering or retyping fields changes that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            // Flags (bit 0: remote valid)(bit 1: retransmission)
            public byte flags { get; set; }

            // 0x0A					all 3 buttons (normally wake)															(all = 0x0A)
            // 0x0B,0x07,0x05     	normal presses(wake) - top button			(0, bottom)		(0,1,0,0) => 1			(number - 5)
            // 0x0D,0x09,0x03   	normal presses(wake) - middle button		(1, bottom)		(0,1,0,1) => 2			(number - 3)
            // 0x0E,0x08,0x02   	normal presses(wake) - group circle button	(1, 2)			(0,0,1,0) => 3			(number - 1)
            // 0x07,0x05				group(clock send) - top button			(0, bottom)		(0,1,0,0) => 1			(number + 3)
            // 0x09,0x03				group(clock send) - middle button		(1, bottom)		(0,1,0,1) => 2			(number + 3)
            // 0x08,0x02				group(clock send) - group circle button (1, 2)			(0,0,1,0) => 3			(number + 3)
            // 0x00 to 0x07			group - group press id
            public byte rxButtonChannel { get; set; }

            // syncronisation count starts at 1 (NULL is group/sync)
            public ushort syncCount { get; set; }

            // serial number the remote sent from
            public uint serialNumber { get; set; }
        }

        // flags
        public byte flags { get; set; }

        // buttons 1 (bit 0) and 2 (bit 1) ONLY
        public byte rxButtonChannel { get; set; }

        // syncronisation count
        public int syncCount { get; set; }

        // wake only for display purposes
        public long serialNumber { get; set; }
    }
    #endregion

    #region APPREMOTE_ENTER_LEARN

    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appRemote, "Comms to enter remote learn mode")]
    public class APPREMOTE_ENTER_LEARN
    {
        // was the message sent from phone?
        public GlobalFw.LANMEZO_BOOLEAN fromPhone { get; set; }

        // ignore already existing instances (single press)
        public GlobalFw.LANMEZO_BOOLEAN ignoreExisting { get; set; }

        // longpress, group...etc
        public GlobalFw.APPREMOTE_PRESS_TYPE pressType { get; set; }

        // scene control or escape plan...etc
        public GlobalFw.APPREMOTE_ACTION_TYPE actionType { get; set; }

        // template reference
        public int templateRef { get; set; }
    }

    #endregion

    #region APPREMOTE_FILE_HEADER

    /// <summary>
    /// Header for the remote serial file; it sits in entry 0, ahead of the serial records.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appRemote, "Remote file header which is entry 0")]
    public class APPREMOTE_FILE_HEADER
    {
        /// <summary>
        /// Plain property here, because this is a structure and does not derive from BaseFile.
        /// </summary>
        public bool IsValid { get; set; }

        // bit flags
        public int flags
        {
            // Uses the same SYSFILE_STORAGE_BIT_VALID_FLAG bit as the file records, so the
            // header's flags use the same bit layout.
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

        // number of valid srial numbers
        public long serialCount { get; set; }
    }

    #endregion

    #region APPREMOTE_CHANNEL_CONFIG

    /// <summary>
    /// Config for one remote channel. Only its constructor sets defaults, since it has no Default
    /// method.
    /// </summary>
    [BasicInfo(Enums.FwCategory.Structure, Enums.Block.appRemote, "SGA channel config")]
    public class APPREMOTE_CHANNEL_CONFIG
    {
        // synchronised count
        public int syncCount { get; set; }

        // time window used for group
        public int timeWindow { get; set; }

        // index of trigger to use when triggered
        public int trigger { get; set; }

        // Valid Flag
        public bool IsValid { get; set; }

        // Disabled Flag
        public bool IsDisabled { get; set; }

        // Flags
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); 
                if (IsDisabled) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPREMOTE_DISABLED_FLAG].bit); 
                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPREMOTE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
            }
        }

        // nickname
        public string name { get; set; }

        /// <summary>
        /// Unlike the file records, a new channel starts invalid. It only becomes valid once
        /// IsValid is set or a flags value with the valid bit is assigned.
        /// </summary>
        public APPREMOTE_CHANNEL_CONFIG()
        {
            syncCount = 0;
            timeWindow = 65535;
            trigger = 65535;
            // IsDisabled is left at its C# default of false.
            IsValid = false;
            name = string.Empty;
        }
    }

    #endregion

    #region APPREMOTE_SERIAL

    /// <summary>
    /// Serial records; entry 0 is the APPREMOTE_FILE_HEADER, per the attribute text.
    /// </summary>
    [BasicInfo(Enums.FwCategory.File, Enums.Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
    public class APPREMOTE_SERIAL : BaseFile
    {
        // Constructor
        public APPREMOTE_SERIAL() { }

        // Constructor using data from smartDb file
        public APPREMOTE_SERIAL(IDictionary<Enums.SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Private Fields

        // Flags
        public bool IsSmartGuardAir { get; set; }

        #endregion

        #region Public Properties

        // Flags
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) flags |= (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                if (IsSmartGuardAir) flags |= (1 << GlobalFw.Flags[Enums.FwType.APPREMOTE_SMART_GUARD_AIR_FLAG].bit);
                return flags;
            }
            // Like the other setters, a clear bit never resets IsSmartGuardAir or IsValid.
            set
            {
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[Enums.FwType.APPREMOTE_SMART_GUARD_AIR_FLAG].bit)) > 0) IsSmartGuardAir = true;
            }
        }

        // index of input of file which is a copy of the evtdesc
        public int index { get; set; }

        // serial number which event was detected on
        public long serialNumber { get; set; }

        #endregion

        #region Public Methods

        public override Enums.SmartFiles GetFileName()
        {
            return Enums.SmartFiles.APPREMOTE_SERIAL;
        }

        public override Enums.FwType GetFWType()
        {
            return Enums.FwType.APPREMOTE_SERIAL;
        }

        /// <summary>
        /// index starts at 65535, the common default, while serialNumber starts at 0.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            // 65535 fits in 16 bits even though index is stored here as an int.
            index = 65535;
            serialNumber = 0;
        }

        #endregion

    }

    #endregion
}
