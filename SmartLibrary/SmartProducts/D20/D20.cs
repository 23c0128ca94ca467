/*
 * Treats the D20 smart product as a D5 with its own pinion radius and gearbox ratio. It sends the
 * firmware, config-file, database, BLE and auto-generation lookups to this namespace's factories,
 * which choose a ConfigV1_0 or ConfigV2_0 type from the configuration version.
 */
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5;
using System;

namespace SmartLibrary.SmartProducts.D20
{
    public class D20 : D5.D5
    {
        public override double GetPinionRadius() => 26;

        public override double GetGearboxRatio() => 34;

        public D20(Version configVersion, string dbPath, string ftpPath, bool createDB = true) : base(configVersion, dbPath, ftpPath, createDB)
        {
        }

        public override Enums.Products GetProductType()
        {
            return Products.D20Smart;
        }

        public override GlobalFw GetFW(Version _ConfigVersion)
        {
            // Unqualified factory names bind to this namespace's classes, which are searched
            // before types imported by the using directives.
            return FWFactory.GetFW(_ConfigVersion);
        }

        public override Files GetConfig(Version _ConfigVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return ConfigFactory.GetConfig(_ConfigVersion, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath);
        }

        /// <summary>
        /// Takes no version argument, reading the ProductType and ConfigVersion members plus the
        /// SmartProduct connection string and database name instead.
        /// </summary>
        public override GlobalDBFunctions GetDBFunctions()
        {
            return DBFactory.GetDBFunctions(ProductType, ConfigVersion, SmartProduct.DbConnectionString, SmartProduct.DbName);
        }

        public override BaseBLE GetBLEFunctions(Version _ConfigVersion)
        {
            return BLEFactory.GetConfig(_ConfigVersion);
        }

        public override BaseAutoGen GetAutoGen(Version _ConfigVersion, int crcHeader)
        {
            return AutoGenFactory.GetAutoGEn(_ConfigVersion, crcHeader);
        }
    }
}
