/*
 * Describes the D5 product with fixed mechanical and CRC constants. It gets per-version services
 * by handing off to the D5 factory classes, each of which chooses a ConfigV4_0, ConfigV5_0 or
 * ConfigV6_0 implementation from a configuration version.
 */
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5
{
    public class D5 : SmartProduct
    {
        /// <summary>
        /// All setup, including the createDB choice, goes straight to SmartProduct.
        /// </summary>
        public D5(Version configVersion, string dbPath, string ftpPath, bool createDB = true) : base(configVersion, dbPath, ftpPath, createDB) { }

        public override double GetPinionRadius()
        {
            return 34;
        }

        /// <summary>
        /// Returns the Config member held by the base class and builds nothing. The overload that
        /// takes a version creates a fresh instance through ConfigFactory.
        /// </summary>
        public Files GetConfig()
        {
            return Config;
        }

        public override Products GetProductType()
        {
            return Products.D5Smart;
        }

        public override GlobalFw GetFW(Version _ConfigVersion)
        {
            return FWFactory.GetFW(_ConfigVersion);
        }

        public override double GetGearboxRatio()
        {
            return 23;
        }

        public override Files GetConfig(Version _ConfigVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return ConfigFactory.GetConfig(_ConfigVersion, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath);
        }

        public override GlobalDBFunctions GetDBFunctions()
        {
            // Uses the product type, configuration version and database settings the instance
            // already holds, not arguments.
            return DBFactory.GetDBFunctions(ProductType, ConfigVersion, DbConnectionString, DbName);
        }

        public override BaseBLE GetBLEFunctions(Version _ConfigVersion)
        {
            return BLEFactory.GetConfig(_ConfigVersion);
        }

        public override BaseAutoGen GetAutoGen(Version _ConfigVersion, int crcHeader)
        {
            return AutoGenFactory.GetAutoGEn(_ConfigVersion, crcHeader);
        }

        public override int GetCRCHeaderSize()
        {
            return 16;
        }
    }
}
