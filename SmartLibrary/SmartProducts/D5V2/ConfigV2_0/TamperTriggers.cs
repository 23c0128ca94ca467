namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0
{
    /// <summary>
    /// Alarm trigger option written for the tamper alarm when the database is filled from the
    /// files; the other configurations write the same option as 3.
    /// </summary>
    public enum TamperTriggers
    {
        XmrOnly = 3
    }
}
