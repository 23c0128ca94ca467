using SmartLibrary.Communication;
using SmartLibrary.DataTypes;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartFunctions;
using SmartLibrary.SmartProducts.Enums;
using static SmartLibrary.DataTypes.DataTypes;
using static SmartLibrary.Firmware.GlobalFw;
using static SmartLibrary.SmartProducts.D5.ConfigV2_0.Storage38Parser.Storage38FirmwareFileParser;
using Newtonsoft.Json;
using SmartLibrary.Others;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Per-button configuration structure for this controller version. It inherits everything and
    /// only gives the type its place in this namespace.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : D5.ConfigV6_0.FirmwareFiles.APPPHONE_BUTTON
    {
        /// <summary>
        /// Parameterless construction only. The base class sets up the state.
        /// </summary>
        public APPPHONE_BUTTON()
            : base()
        {
        }
    }
}
