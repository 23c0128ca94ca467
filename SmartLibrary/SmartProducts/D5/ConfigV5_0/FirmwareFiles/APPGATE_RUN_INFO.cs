/*
 * A data holder for a run: ramp-up and ramp-down choices and a speed. The constructor sets both
 * ramps to APPGATE_RAMP.TOTAL_NUMBER and the speed to 0. It is not a BaseFile, so it has no flags
 * word and no Default.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
    public class APPGATE_RUN_INFO
    {
        public GlobalFw.APPGATE_RAMP rampUp { get; set; }

        public GlobalFw.APPGATE_RAMP rampDown { get; set; }

        public double speed { get; set; }

        public APPGATE_RUN_INFO()
        {
            this.rampUp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            this.rampDown = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            this.speed = 0;
        }
    }
}
