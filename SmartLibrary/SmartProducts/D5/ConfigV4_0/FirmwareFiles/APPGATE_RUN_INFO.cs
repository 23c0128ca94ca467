/*
 * Groups the ramp up, ramp down and speed settings of one gate run. The constructor starts both
 * ramps at the TOTAL_NUMBER member of APPGATE_RAMP and the speed at zero, the same values
 * APPGATE_ACTION.Default uses.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
    public class APPGATE_RUN_INFO
    {
        #region Custom Methods

        public GlobalFw.APPGATE_RAMP rampUp { get; set; }//{ APPGATE_RAMP } U8
        public GlobalFw.APPGATE_RAMP rampDown { get; set; }//{ APPGATE_RAMP } U8
        public double speed { get; set; }//{ UQ(16,0.004) } U16/FIXED

        public APPGATE_RUN_INFO()
        {
            rampUp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            rampDown = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            speed = 0;
        }
        #endregion
    }
}
