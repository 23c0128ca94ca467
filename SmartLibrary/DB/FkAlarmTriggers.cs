/*
 * Defines four integer constants, 1 to 4, named Latch, Flash1, Pulse1 and Off.
 */
namespace SmartLibrary.DB
{
    public class FkAlarmTriggers
    {
        public const int Latch = 1;
        public const int Flash1 = 2;
        public const int Pulse1 = 3;
        public const int Off = 4;

        public FkAlarmTriggers        ()
        {
        }
    }
}
