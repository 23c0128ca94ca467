/*
 * Describes the D3 product as a variant of D5 and inherits all of D5's behaviour apart from these
 * overrides. It reports D3Smart as its type, a pinion radius of 34 and a gearbox ratio of 39.
 * Every versioned lookup (firmware, config files, database, BLE and AutoGen) goes to the D3
 * factories, and each factory picks its class from the config version. The constructor passes its
 * arguments straight to the D5 base.
 */
using System;
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D3
{
    public class D3 : SmartLibrary.SmartProducts.D5.D5
    {
        public D3(Version configVersion, string dbPath, string ftpPath, bool createDB = true) : base(configVersion, dbPath, ftpPath, createDB)
        {
        }

        public override Products GetProductType()
        {
            return Products.D3Smart;
        }

        public override double GetPinionRadius()
        {
            return 34;
        }

        public override double GetGearboxRatio()
        {
            return 39;
        }

        public override GlobalFw GetFW(Version _ConfigVersion)
        {
            return FWFactory.GetFW(_ConfigVersion);

        }

        public override Files GetConfig(Version _ConfigVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return ConfigFactory.GetConfig(_ConfigVersion, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath);
        }

        /// <summary>
        /// Unlike the other lookups, this one takes no version argument. It reads the instance's
        /// ConfigVersion and ProductType, and takes the connection string and database name from
        /// SmartProduct.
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
