namespace SmartLibrary.SmartProducts.SDO.Enums
{
    /// <summary>
    /// Hard-coded feedback items of the SDO4; each value is both the feedback's FkHardCodedFeedback
    /// and its Index. Numbered from 1, as HardcodedFeedback is, in the order the defaults seed them.
    /// </summary>
    public enum SDO_HARDFEEDBACK
    {
        PIRACACTIVATED = 1,
        AUTOCLOSEACTIVATED,
        BEAMPREVENTING,
        HOLIDAYPREVENTING,
        INPUTCONDITIONACTIVE,
        INPUTCONDITIONPREVENTING,
        PIRANDINPUTCONDITIONPREVENTING,
        LOOPACTIVE,
        LOOPPREVENTING,
        PIRANDLOOPPACTIVATED
    }
}
