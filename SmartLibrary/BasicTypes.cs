using System;
using SmartLibrary.Enums;

namespace SmartLibrary
{
    #region UnsignedB16

    /// <summary>
    /// Datatype holding a two Byte Unsigned Value
    /// </summary>
    [BasicInfo(FwCategory.Generic, FwType.uint16)]
    public class uint16
    {
        /// <summary>
        /// The byte width used when sizing firmware data of this type.
        /// </summary>
        public const int Size = 2;
    }
    #endregion

    #region UnsignedB32
    /// <summary>
    /// Four-byte unsigned value, tagged as the generic uint32 firmware type.
    /// </summary>
    [BasicInfo(FwCategory.Generic, FwType.uint32)]
    public class uint32
    {
        public const int Size = 4;
    }
    #endregion

    #region SignedB16
    /// <summary>
    /// Datatype holding a two Byte Signed Value
    /// </summary>
    [BasicInfo(FwCategory.Generic, FwType.int16)]
    public class int16
    {
        public const int Size = 2;
    }
    #endregion

    #region Float
    /// <summary>
    /// Datatype holding a four byte floating point value
    /// </summary>
    [BasicInfo(FwCategory.Generic, FwType.float32)]
    public class float32
    {
        public const int Size = 4;
    }
    #endregion

    #region Char
    /// <summary>
    /// Datatype holding a one byte Char value
    /// </summary>
    [BasicInfo(FwCategory.Generic, FwType.character)]
    public class character
    {
        /// <summary>
        /// Each character takes one byte in the firmware layout.
        /// </summary>
        public const int Size = 1;
    }
    #endregion
}
