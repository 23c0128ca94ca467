/*
 * Door types stored as bytes, each with Description and TranslatedDescription texts.
 */
using System.ComponentModel;
namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDODoorTypeEnumDescription")]
    public enum SDODoorTypeEnum : byte
    {
        /// <summary>
        /// Only TU is numbered explicitly; SE and Eng follow as 2 and 3, and no member has the
        /// value 0.
        /// </summary>
        [TranslatedDescription("EnumSDOTipUpDoor")]
        [Description("Tip-up Door")]
        TU = 1,
        [TranslatedDescription("EnumSDOSectionalDoor")]
        [Description("Sectional Door")]
        SE,
        [TranslatedDescription("GenericEngineering")]
        [Description("Engineering")]
        Eng,
    }
}
