/*
 * Re-exposes the D5 ConfigV5_0 battery-dependent file type for D5V2 ConfigV1_0. Only a
 * parameterless constructor is declared here.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPower,
        "Battery condition machine file")]
    public class APPPOWER_BATT_DEPENDENT : D5.ConfigV5_0.FirmwareFiles.APPPOWER_BATT_DEPENDENT
    {
        public APPPOWER_BATT_DEPENDENT() { }
    }
}
