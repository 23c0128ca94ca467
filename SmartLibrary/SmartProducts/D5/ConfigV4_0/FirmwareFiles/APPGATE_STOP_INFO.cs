/*
 * Describes one gate stop: a ramp, a position distance and the unit of that distance. The
 * constructor starts with the TOTAL_NUMBER ramp, the MM unit and a distance of zero.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
    public class APPGATE_STOP_INFO
    {
        #region Custom Methods

        public GlobalFw.APPGATE_RAMP ramp { get; set; }//{ APPGATE_RAMP } U8
        public GlobalFw.APPGATE_DISTANCE_UNIT posDistUnit { get; set; }//{ APPGATE_DISTANCE_UNIT } U8
        public int posDist { get; set; }//{ INT16 } U16

        public APPGATE_STOP_INFO()
        {
            ramp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            posDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            posDist = 0;
        }
        #endregion
    }
}
