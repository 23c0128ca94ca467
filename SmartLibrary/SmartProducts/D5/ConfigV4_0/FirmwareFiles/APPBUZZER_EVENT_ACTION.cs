using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(
        FwCategory.File,
        Block.appBuzzer,
        "Action a buzzer event (squeak)"
        )]
    public class APPBUZZER_EVENT_ACTION : BaseFile
    {
        public bool IsEnabled { get; set; }
        /// <summary>
        /// A plain stored number, unlike the packed flags of the other files. Default sets it to
        /// the raw value 1, and IsEnabled is kept apart from it.
        /// </summary>
        public int flags { get; set; }
        public Fw.APPBUZZER_ACTION action { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBUZZER_EVENT_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPBUZZER_EVENT_ACTION;
        }

        public override void Default()
        {
            IsValid = true;
            IsEnabled = false;
            flags = 1;
            action = Fw.APPBUZZER_ACTION.TOTAL_NUMBER;
        }
    }
}
