/*
 * Pairs a delay time with a warning time, both GALTELIO_TIME_LENGTH values. The constructor
 * creates each one, so neither is null on a new instance.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "delay info summary")]
    public class APPGATE_DELAY_INFO
    {
        #region Custom Methods

        public GALTELIO_TIME_LENGTH delayTime { get; set; }//{ GALTELIO_TIME_LENGTH }
        public GALTELIO_TIME_LENGTH warningTime { get; set; }//{ GALTELIO_TIME_LENGTH }

        public APPGATE_DELAY_INFO()
        {
            delayTime = new GALTELIO_TIME_LENGTH();
            warningTime = new GALTELIO_TIME_LENGTH();
        }
        #endregion
    }
}
