/*
 * Gives the app-only product an auto-generation object. Its constructor only forwards the CRC
 * header size to BaseAutoGen. Run returns true, and GenerateFWFiles throws NotImplementedException
 * for any input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using Config = SmartLibrary.SmartProducts.D5.ConfigV5_0.Config;

namespace SmartLibrary.SmartProducts.AppOnly.ConfigV1_0
{
    public class AutoGen : BaseAutoGen
    {

        public AutoGen(int crcHeader) : base(crcHeader)
        {
        }

        public static bool Run()
        {
            return true;
        }

        public override bool GenerateFWFiles(IDictionary<SmartFiles, Files.FileInfo>
            entryAssignments)
        {
            throw new NotImplementedException();
        }
    }
}
