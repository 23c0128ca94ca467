/*
 * Holds a list of key function codes, which the constructor creates empty, plus two private byte
 * fields.
 */
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    public class BSPSTORAGE_KEY_FUNCTION
    {
        byte pad0;
        byte pad1;

        public BSPSTORAGE_KEY_FUNCTION()
        {
            keyFunction = new List<int>();
        }

        public List<int> keyFunction { get; set; }
    }
}
