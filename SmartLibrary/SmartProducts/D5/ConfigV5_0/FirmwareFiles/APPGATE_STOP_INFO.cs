/*
 * A data holder for a stop: a ramp choice plus a position distance and its unit. The constructor
 * sets the ramp to APPGATE_RAMP.TOTAL_NUMBER, the unit to MM and the distance to 0, so a new
 * object starts at zero millimetres.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
    public class APPGATE_STOP_INFO
    {
        public GlobalFw.APPGATE_RAMP ramp { get; set; }

        public GlobalFw.APPGATE_DISTANCE_UNIT posDistUnit { get; set; }

        public int posDist { get; set; }

        public APPGATE_STOP_INFO()
        {
            this.ramp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            this.posDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            this.posDist = 0;
        }
    }
}
