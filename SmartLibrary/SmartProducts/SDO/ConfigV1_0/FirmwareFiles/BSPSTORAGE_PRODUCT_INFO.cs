/*
 * Holds two byte values for the bspStorage block, a program version and a customer id, as a plain
 * data structure with no logic of its own.
 */
using SmartLibrary.Enums;
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using Newtonsoft.Json.Serialization;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// Product info stipulating program version and customer id
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.bspStorage, "Product info stipulating program version and customer id")]
    public class BSPSTORAGE_PRODUCT_INFO
    {
        public byte programVersion
        {
            get;
            set;
        }

        public byte customerId
        {
            get;
            set;
        }
    }
}
