/*
 * Holds gate summary values as a firmware file: two Double speeds, one byte and a list of
 * per-trigger summaries. Its flags property carries only the storage-valid bit, packed and
 * unpacked through the shared Flags bit table. Default rebuilds the trigger list with one fresh
 * entry per configured maximum.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : BaseFile
    {
        public APPGATE_SUMMARY() : base() { }
        public APPGATE_SUMMARY(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
                                        int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
              : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }
        /// <summary>
        /// Only the valid bit is mapped. Other bits in an assigned value are ignored, and a clear
        /// valid bit leaves IsValid unchanged.
        /// </summary>
        public Int32 flags
        {
            get
            {
                Int32 v = 0;

                if (IsValid)
                    v |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;

                return v;
            }
            set
            {
                if ((value & (1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
            }
        }
        public Double powerOpenSpeed { get; set; }
        public Double powerCloseSpeed { get; set; }
        public Byte frxTrg { get; set; }
        public List<APPGATE_TRIGGER_SUMMARY> triggers { get; set; }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_SUMMARY;
        }
        public override FwType GetFWType()
        {
            return FwType.APPGATE_SUMMARY;
        }
        public override void Default()
        {
            IsValid = true;
            // Goes through the setter, which can only turn IsValid on, so IsValid stays true after
            // this line wherever the 1 lands.
            flags = 1;
            powerOpenSpeed = 9;
            powerCloseSpeed = 0;
            frxTrg = 0xFF;
            // A new list replaces any earlier one. The loop count comes from GlobalFw.Values, so a
            // limit of 4 gives four default entries and zero or a negative limit leaves the list
            // empty.
            triggers = new List<APPGATE_TRIGGER_SUMMARY>();

            for (int i = 0; i < GlobalFw.Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value; i++)
                triggers.Add(new APPGATE_TRIGGER_SUMMARY());
        }
    }
}
