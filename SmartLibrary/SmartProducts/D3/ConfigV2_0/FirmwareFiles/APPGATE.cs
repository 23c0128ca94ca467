/*
 * Gate-related types for D3 config v2.0 fall into two groups: three structures tagged
 * FwCategory.Structure and eight files tagged FwCategory.File. All of them are in block appGate
 * and subclass the same-named D5 v6.0 types. The structures get only a parameterless constructor,
 * while each file type also has a constructor that passes file info, header CRC and the binary,
 * debug and FTP folder paths unchanged to its base. APPGATE_SUMMARY is the one class that adds
 * state, an emergencyStopTrigger integer, and every other class relies entirely on inherited
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    #region Structures

    /// <summary>
    /// The run info structure has no file-info constructor, unlike the file classes below, so
    /// instances start only from the base's parameterless state.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
    public class APPGATE_RUN_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_RUN_INFO
    {
        public APPGATE_RUN_INFO()
        {
        }
    }

    /// <summary>
    /// The stop info structure can likewise be created only through the parameterless base
    /// constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
    public class APPGATE_STOP_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STOP_INFO
    {
        public APPGATE_STOP_INFO()
        {
        }

    }

    /// <summary>
    /// The trigger summary structure uses the same parameterless-only construction as the other two
    /// structures.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
    {
        public APPGATE_TRIGGER_SUMMARY()
        {
        }
    }

    #endregion

    #region files

    /// <summary>
    /// This is the first of the gate files. From here on, each class pairs an empty constructor
    /// with one that forwards the loading arguments to its D5 base.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
    {
        public APPGATE_STATUS_TRIGGER()
        {
        }

        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_CONDITION
    {
        public APPGATE_STATUS_CONDITION()
        {
        }

        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
           string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
           : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_POS_CONDITION
    {
        public APPGATE_POS_CONDITION()
        {
        }

        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// The gate action file builds its instances the same way as the condition files above it.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_ACTION
    {
        public APPGATE_ACTION()
        {
        }

        public APPGATE_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_SET_DEPENDENT
    {
        public APPGATE_SET_DEPENDENT()
        {
        }

        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// APPGATE_CONFIG, APPGATE_SUMMARY and APPGATE_AUTO_CONFIG carry the same description text, so
    /// only the class name tells them apart.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_CONFIG
    {
        public APPGATE_CONFIG()
        {
        }

        public APPGATE_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_SUMMARY
    {
        /// <summary>
        /// This is the only member added in this block. It is an auto-property that starts at 0,
        /// and neither constructor here assigns it, so callers must set it after construction if
        /// they need another value.
        /// </summary>
        public int emergencyStopTrigger { get; set; }

        public APPGATE_SUMMARY()
        {
        }

        /// <summary>
        /// Passes the arguments through to the D5 summary base and leaves emergencyStopTrigger at
        /// its default.
        /// </summary>
        public APPGATE_SUMMARY(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
        string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
        : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_AUTO_CONFIG
    {
        public APPGATE_AUTO_CONFIG()
        {
        }

        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    #endregion
}
