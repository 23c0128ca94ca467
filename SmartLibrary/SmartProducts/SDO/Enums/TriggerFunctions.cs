/*
 * Lists trigger function codes as explicit byte values; 0 is Invalid, so a default or zeroed value
 * reads as no valid function.
 */
namespace SmartLibrary.SmartProducts.SDO.Enums
{
    public enum TriggerFunctions : byte
    {
        Invalid = 0,
        TRG = 1,
        CourtesyLight = 2,
        HolidayLock = 3,
        AutocloseOverride = 4,
        OnlyOpen = 5,
        OnlyClose = 6,
        XMRArm = 7,
        XMRDisarm = 8,
        XMROff = 9
    }
}
