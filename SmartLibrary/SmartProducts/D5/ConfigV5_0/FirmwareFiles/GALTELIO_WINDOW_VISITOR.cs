/*
 * Converts a one-off window, held as start and end time stamps, to and from a byte buffer of
 * GALTELIO_WINDOW_SIZE bytes. For each time stamp, GetWindowBytes writes monthsEpoch as one byte
 * and minutesMonth as two bytes, using the GetBytes helper. SetWindowBytes reads the same
 * positions back through GetValue. Both methods take their offsets from the same GlobalFw.Elements
 * entries, which keeps them in step.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    /// <summary>
    /// One-off window given by two minute-resolution time stamps; each field's offset is the time
    /// stamp's offset in the window plus the field's offset in the time stamp.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
    public class GALTELIO_WINDOW_VISITOR : GALTELIO_BASE_WINDOW
    {
        /// <summary>
        /// SetWindowBytes swaps in a new object here, so a reference taken earlier keeps the old
        /// values.
        /// </summary>
        public GALTELIO_TIME_STAMP_MIN start;

        public GALTELIO_TIME_STAMP_MIN end;
        
        /// <summary>
        /// Without these two objects, GetWindowBytes on a fresh window would read members of null
        /// start and end fields.
        /// </summary>
        public GALTELIO_WINDOW_VISITOR()
        {
            start = new GALTELIO_TIME_STAMP_MIN();
            end = new GALTELIO_TIME_STAMP_MIN();
        }

        public override List<byte> GetWindowBytes()
        {
            // Bytes that none of the four copies reach stay zero. For instance, if the window
            // table puts end at 3 and the time stamp table puts minutesMonth at 1,
            // end.minutesMonth lands in bytes 4 and 5.
            byte[] returnByteArray = new byte[GlobalFw.Values[FwType.GALTELIO_WINDOW_SIZE].value];
            // Offsets come from GlobalFw.Elements, so the layout follows that table and not the
            // order of these lines.
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"], start.monthsEpoch), 0, returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["start"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"].startInd, 1);
            // Two bytes are taken from the front of the GetBytes result, so minutesMonth is
            // written as a 16-bit field. The lengths 1 and 2 are fixed in this code and are not
            // read from the element sizes.
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"], start.minutesMonth), 0, returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["start"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"].startInd, 2);
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"], end.monthsEpoch), 0, returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["end"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"].startInd, 1);
            Array.Copy(GetBytes(GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"], end.minutesMonth), 0, returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["end"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"].startInd, 2);
            return returnByteArray.ToList();
        }

        public override GALTELIO_BASE_WINDOW SetWindowBytes(List<byte> byteList)
        {
            // List<byte>.ToArray is an instance call, so a null byteList throws a
            // NullReferenceException before the size check.
            byte[] returnByteArray = byteList.ToArray();
            // On a size mismatch start and end are left as they are and nothing is thrown.
            if (returnByteArray.Length == GlobalFw.Values[FwType.GALTELIO_WINDOW_SIZE].value)
            {
                // The scratch buffer's length comes from the element table while one byte is
                // copied into it. Array.Copy throws if that size is below 1.
                byte[] singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"].size];
                Array.Copy(returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["start"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"].startInd, singleByte, 0, 1);
                // New objects are created so that time stamps shared with other code are not
                // changed in place.
                start = new GALTELIO_TIME_STAMP_MIN();
                start.monthsEpoch = (byte)this.GetValue(typeof(GALTELIO_TIME_STAMP_MIN), GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"], singleByte);
                singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"].size];
                Array.Copy(returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["start"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"].startInd, singleByte, 0, 2);
                // The two copied bytes are read back as a 16-bit value, which mirrors the two
                // bytes GetWindowBytes writes for minutesMonth.
                start.minutesMonth = (ushort)this.GetValue(typeof(GALTELIO_TIME_STAMP_MIN), GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"], singleByte);
                singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"].size];
                Array.Copy(returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["end"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"].startInd, singleByte, 0, 1);
                // end is replaced only after both start fields have been read.
                end = new GALTELIO_TIME_STAMP_MIN();
                end.monthsEpoch = (byte)this.GetValue(typeof(GALTELIO_TIME_STAMP_MIN), GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["monthsEpoch"], singleByte);
                singleByte = new byte[GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"].size];
                Array.Copy(returnByteArray, GlobalFw.Elements[FwType.GALTELIO_WINDOW_VISITOR]["end"].startInd + GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"].startInd, singleByte, 0, 2);
                end.minutesMonth = (ushort)this.GetValue(typeof(GALTELIO_TIME_STAMP_MIN), GlobalFw.Elements[FwType.GALTELIO_TIME_STAMP_MIN]["minutesMonth"], singleByte);
            }
            // The same instance is returned even when the size check fails, so the caller cannot
            // tell from the result whether the bytes were applied.
            return this;
        }
    }
}
