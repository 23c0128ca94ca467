/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0
{
    public class GlobalDefault
    {
        public GlobalDefault()
        {
        }
    }
}
