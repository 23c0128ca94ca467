/*
 * Lists product identifiers with explicit values from 0 to 20. Only some members carry display
 * attributes, and those members carry different sets, so code reading an attribute cannot count on
 * finding it on every member.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
	public enum Products
	{
        [Description("MyMivera Pro Application")]
        [TranslatedDescription("MyMivera Pro Application")]
        MyMiveraPro = 0,
        /// <summary>
        /// Value 1 carries the full attribute set. Its ConfigVersion is 5.0, while every other
        /// member with a ConfigVersion has 1.0.
        /// </summary>
        [TranslatedDescription("ProductsEnumD5Smart")]
        [Description("D5 Smart")]
        [DashboardDescription("D5 Smart")]
        [ExtendedDescription("ProductEnumD5ExtDescription")]
        [ConfigVersion("5.0")]
        [EnumIcon("BaseD5WithCover.png")]
        [GroupDescription("D5 Smart Series")]
        [OrderSequence(1)]
        D5Smart = 1,
        [ExtendedDescription("ProductEnumSDOExtDescription")]
        [TranslatedDescription("ProductsEnumSDOSmart")]
        [Description("SDO4 Smart")]
        [DashboardDescription("SDO4 Smart")]
        [ConfigVersion("1.0")]
        [EnumIcon("BaseSDO4WithCover.png")]
        [GroupDescription("SDO4 Smart Series")]
        [OrderSequence(6)]
        SDO4Smart = 2,

        /// <summary>
        /// Values 3 to 5, 7 to 11, 14, 17 and 19 carry no attributes at all.
        /// </summary>
        D5MotorControl = 3,
        BLE = 4,
        IO = 5,

        /// <summary>
        /// Values 6 and 18 carry only an EnumIcon, and both name the same file.
        /// </summary>
        [EnumIcon("CENTSMARTCHARGE.png")]
        D5Charger = 6,
        DxPowerPack = 7,
        DxSolar = 8,
        Unused = 9,
        GSM = 10,
        D54G = 11,

        [TranslatedDescription("ProductsEnumD10Smart")]
        [Description("D10 Smart")]
        [DashboardDescription("D10 Smart")]
        [ExtendedDescription("ProductEnumD5ExtDescription")]
        [ConfigVersion("1.0")]
        [EnumIcon("BaseD5WithCover.png")]
        [GroupDescription("D10 Smart Series")]
        [OrderSequence(3)]
        D10Smart = 12,

        /// <summary>
        /// Value 13 is the only member with the full description set that has no OrderSequence.
        /// </summary>
        [TranslatedDescription("ProductsEnumD3Smart")]
        [Description("D3 Smart")]
        [DashboardDescription("D3 Smart")]
        [ExtendedDescription("ProductEnumD5ExtDescription")]
        [ConfigVersion("1.0")]
        [EnumIcon("BaseD5WithCover.png")]
        [GroupDescription("D3 Smart Series")]
        D3Smart = 13,
        PhotonSmart = 14,

        /// <summary>
        /// Value 15 repeats value 1's TranslatedDescription, Description, GroupDescription and
        /// OrderSequence(1), and differs only in DashboardDescription and ConfigVersion. The
        /// Description text alone therefore cannot tell the two apart.
        /// </summary>
        [TranslatedDescription("ProductsEnumD5Smart")]
        [Description("D5 Smart")]
        [DashboardDescription("D5 Smart V2")]
        [ExtendedDescription("ProductEnumD5ExtDescription")]
        [ConfigVersion("1.0")]
        [EnumIcon("BaseD5WithCover.png")]
        [GroupDescription("D5 Smart Series")]
        [OrderSequence(1)]
        D5SmartV2 = 15,

        [TranslatedDescription("ProductsEnumD10TurboSmart")]
        [Description("D10 Smart Turbo")]
        [DashboardDescription("D10 Smart Turbo")]
        [ExtendedDescription("ProductEnumD5ExtDescription")]
        [ConfigVersion("1.0")]
        [EnumIcon("BaseD5WithCover.png")]
        [GroupDescription("D10 Smart Series")]
        [OrderSequence(4)]
        D10TurboSmart = 16,

        DxBLE = 17,

        [EnumIcon("CENTSMARTCHARGE.png")]
        DxCharger = 18,
        UnknownDx = 19,

        [TranslatedDescription("ProductsEnumD20Smart")]
        [Description("D20 Smart")]
        [DashboardDescription("D20 Smart")]
        [ExtendedDescription("ProductEnumD5ExtDescription")]
        [ConfigVersion("1.0")]
        [EnumIcon("BaseD5WithCover.png")]
        [GroupDescription("D20 Smart Series")]
        [OrderSequence(5)]
        D20Smart = 20
    }
}
