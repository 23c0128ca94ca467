/*
 * A static class exposing only a Size constant of 1, carrying a BasicInfo attribute.
 */
using SmartLibrary.Enums;

namespace SmartLibrary
{
    [BasicInfo(FwCategory.Generic, FwType.uint8)]
    public static class uint8
    {
        public const int Size = 1;
    }
}
