/*
 * Configuration types as bytes 0 to 4, plus Max set to 255, the largest byte value.
 */
namespace SmartLibrary.Enums
{
	public enum SYSDXCONFIG_TYPE:byte
	{
        Unknown,
        D5,
        D10,
        D10Turbo,
        D20,
        Max = 255
    }
}
