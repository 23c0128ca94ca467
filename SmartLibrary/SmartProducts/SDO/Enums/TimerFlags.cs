/*
 * Defines one timer flag, Autoclose, which takes the implicit value 0.
 */
namespace SmartLibrary.SmartProducts.SDO.Enums
{
    public enum TimerFlags
    {
        Autoclose,
    }
}
