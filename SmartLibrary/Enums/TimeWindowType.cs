/*
 * Time window kinds numbered 0 to 2, with Weekly as the default 0.
 */
namespace SmartLibrary.Enums
{
	public enum TimeWindowType
	{
        Weekly = 0,
        Visitor = 1,
        Composite = 2
	}
}
