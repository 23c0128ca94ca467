/*
 * Obstruction response setting as a byte. By the Description texts, OFF (0) means full reverse and
 * ON (1) means partial reverse.
 */
using System.ComponentModel;
namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOPartialReverseEnumDescription")]
    public enum SDOPartialReverseEnum : byte
    {
        /// <summary>
        /// Because OFF is 0, full reverse is the default value of this type.
        /// </summary>
        [TranslatedDescription("EnumSDOPartialReverseFull")]
        [Description("Full reverse after Obstruction")]
        [ExtendedDescription("EnumCollisionActionFullReverse")]
        OFF = 0,
        [TranslatedDescription("EnumSDOPartialReversPart")]
        [Description("Partial reverse after Obstruction")]
        [ExtendedDescription("EnumCollisionActionPartialReverse")]
        ON
    }
}
