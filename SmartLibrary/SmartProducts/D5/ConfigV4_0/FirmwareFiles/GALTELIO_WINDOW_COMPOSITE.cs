/*
 * Holds the sub-window slots of a composite window as integers. The constructor creates
 * GALTELIO_NUMBER_IN_COMPOSITE slots, re-reading that count from GlobalFw.Values, and sets each
 * slot to 65535.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, description: "A combination of 3 windows, the flags show how they are combined")]
    public class GALTELIO_WINDOW_COMPOSITE
    {
        public List<int> subWindow { get; set; }
        public GALTELIO_WINDOW_COMPOSITE()
        {
            subWindow = new List<int>();
            for (int i = 0; i < GlobalFw.Values[FwType.GALTELIO_NUMBER_IN_COMPOSITE].value; i++)
            {
                subWindow.Add(65535);
            }
        }
    }
}
