/*
 * Defines the D10 Turbo product on top of D5 with two fixed drive constants and its own product
 * type. Each version-dependent request (firmware, config files, database functions, BLE tables,
 * auto-generation) goes to the D10Turbo factory for that part.
 */
using SmartLibrary.Firmware;
using System;
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.SmartProducts.D5;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D10Turbo
{
    public class D10Turbo : D5.D5
    {
        public override double GetPinionRadius()
        {
            // A fixed 40, the same for every configuration version.
            return 40;
        }

        public override double GetGearboxRatio()
        {
            return 24;
        }

        /// <summary>
        /// Construction is left entirely to the D5 base constructor.
        /// </summary>
        public D10Turbo(Version configVersion, string dbPath, string ftpPath, bool createDB = true) : base(configVersion, dbPath, ftpPath, createDB)
        { }

        public override Products GetProductType()
        {
            return Products.D10TurboSmart;
        }

        /// <summary>
        /// The factories map versions 1.x and 2.x to a type. Any other version yields a null type,
        /// and Activator.CreateInstance then throws ArgumentNullException.
        /// </summary>
        public override GlobalFw GetFW(Version _ConfigVersion)
        {
            return FWFactory.GetFW(_ConfigVersion);
        }

        public override Files GetConfig(Version _ConfigVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return ConfigFactory.GetConfig(_ConfigVersion, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath);
        }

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
