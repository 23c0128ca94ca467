/*
 * Groups the request that starts remote learn mode: two LANMEZO_BOOLEAN switches, the press type
 * and action type to learn, and a template index.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Comms to enter remote learn mode")]
    public class APPREMOTE_ENTER_LEARN
    {
        public GlobalFw.LANMEZO_BOOLEAN fromPhone { get; set; }

        public GlobalFw.LANMEZO_BOOLEAN ignoreExisting { get; set; }

        public GlobalFw.APPREMOTE_PRESS_TYPE pressType { get; set; }

        public GlobalFw.APPREMOTE_ACTION_TYPE actionType { get; set; }

        public int templateRef { get; set; }
    }
}
