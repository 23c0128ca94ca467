/*
 * Signal mode setting as a byte. By the Description texts, OFF (0, the default) is standard mode
 * and ON (1) is reverse mode.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOSignalReverseEnumDescription")]
    public enum SDOSignalReverseEnum: byte
    {
        /// <summary>
        /// Each member carries three strings: TranslatedDescription, Description and
        /// ExtendedDescription.
        /// </summary>
        [TranslatedDescription("HelpServiceText10")]
        [Description("Standard Mode")]
        [ExtendedDescription("SDOSignalReverseEnumStandardDescription")]
        OFF = 0,
        [TranslatedDescription("HelpServiceText14")]
        [Description("Reverse Mode")]
        [ExtendedDescription("SDOSignalReverseEnumReversingDescription")]
        ON
    }
}
