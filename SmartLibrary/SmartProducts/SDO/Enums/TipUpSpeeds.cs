/*
 * Lists tip-up speed choices as bytes with explicit values 0 to 3; the enum and each member carry
 * a TranslatedDescription key for display text.
 */
namespace SmartLibrary.SmartProducts.SDO.Enums
{
    [TranslatedDescription("EnumTipUpSpeeds")]
    public enum TipUpSpeeds : byte
    {
        [TranslatedDescription("GenericNormal")]
        Normal = 0,
        [TranslatedDescription("EnumTipUpSpeedsSafeRapid")]
        SafeRapid = 1,
        [TranslatedDescription("GenericRapid")]
        Rapid = 2,
        [TranslatedDescription("EnumTipUpSpeedsExtremeRapid")]
        ExtremeRapid = 3
    }
}
