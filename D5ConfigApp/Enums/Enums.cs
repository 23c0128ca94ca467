namespace D5ConfigApp.Enums
{
    /// <summary>Coarse speed band of the device's current connection.</summary>
    public enum NetworkSpeed
    {
        None,
        Cellular3G,
        Broadband
    }
}

namespace D5ConfigApp.GlobalEnums
{
    public enum PermissionsEnum
    {
        Location,
        Storage,
        Camera
    }
}
