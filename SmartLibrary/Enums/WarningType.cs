/*
 * Warning modes numbered by position from 0 to 2, with Off as 0 and therefore the default.
 */
namespace SmartLibrary.Enums
{
	public enum WarningType
	{
        Off,
        On,
        Flash
    }
}
