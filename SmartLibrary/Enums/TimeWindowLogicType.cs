/*
 * Rule for combining time windows: And is 0 and the default, and Or is 1.
 */
namespace SmartLibrary.Enums
{
	public enum TimeWindowLogicType:int
	{
        And = 0,
        Or = 1
	}
}
