/*
 * Mains supply states numbered by position from 0 to 4, with Unknown as the default 0.
 */
namespace SmartLibrary.Enums
{
	public enum MainsStatuses
	{
        Unknown,
        Low,
        Normal,
        CommsOff,
        Off
	}
}
