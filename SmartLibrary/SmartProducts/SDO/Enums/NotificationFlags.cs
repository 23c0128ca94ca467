/*
 * Lists notification conditions as an int-backed enum with no explicit values, so members are
 * numbered from 0 in declaration order, and inserting or reordering a member renumbers every
 * member after it.
 */
namespace SmartLibrary.SmartProducts.SDO.Enums
{
    public enum NotificationFlags
    {
        Collision,
        SafetyStripAdvice,
        /// <summary>
        /// Some members carry an ExtendedDescription key, while LowBattery carries a
        /// TranslatedDescription key instead.
        /// </summary>
        [ExtendedDescription("SDODoorImbalancedTroubleshoot")]
        DoorImbalanced,
        RunTimeExceeded,
        [ExtendedDescription("SDOCurrentSensorTroubleshoot")]
        CurrentSensor,
        [ExtendedDescription("SDOCollisionTroubleshoot")]
        MaxCollisions,
        [ExtendedDescription("SDOLowBatteryTroubleshoot")]
        PowerLow,
        [ExtendedDescription("SDODriveFaultTroubleshoot")]
        DriveFault,
        [ExtendedDescription("SDODOSSFaultTroubleshoot")]
        DOSSFault,
        [TranslatedDescription("PopupMsgBatteryError")]
        LowBattery,
        Lost,
        LimitsNotSet,
        PhotonSmartDisconnected,
        UserStop,
        XMR_ALARM,
        PhotonBatteryLow,
        MainsDisconnected,
    }
}
