/*
 * Defines the D10 product as a D5 that keeps D5's construction and overrides its per-product
 * hooks: two fixed mechanical values, the product type, and the firmware, config, database, BLE
 * and auto-gen objects, each built by the matching D10 factory for the given configuration
 * version.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5;
using System;
using BLE = SmartLibrary.BLE;
using DB = SmartLibrary.DB;

namespace SmartLibrary.SmartProducts.D10
{
    public class D10 : D5.D5
    {
        #region BASE

        public D10(Version configVersion, string dbPath, string ftpPath, bool createDB = true) : base(configVersion, dbPath, ftpPath, createDB)
        {
        }

        /// <summary>
        /// This radius and the gearbox ratio below are both fixed at 34 for every D10, whatever the
        /// configuration version.
        /// </summary>
        public override double GetPinionRadius()
        {
            return 34;
        }


        public override SmartLibrary.Enums.Products GetProductType()
        {
            return Products.D10Smart;
        }


        /// <summary>
        /// initializes customer FW for deployed products
        /// </summary>
        public override GlobalFw GetFW(Version _ConfigVersion)
        {
            return FWFactory.GetFW(_ConfigVersion);
        }


        public override double GetGearboxRatio()
        {
            return 34;
        }

        public override Files GetConfig(Version _ConfigVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return ConfigFactory.GetConfig(_ConfigVersion, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath);
        }


        public override DB.GlobalDBFunctions GetDBFunctions()
        {
            // Unlike the other hooks, this one takes the version from the instance's ConfigVersion
            // rather than from a parameter. It takes the connection string and database name from
            // static SmartProduct members.
            return DBFactory.GetDBFunctions(this.ProductType, this.ConfigVersion, SmartProduct.DbConnectionString, SmartProduct.DbName);
        }

        public override BLE.BaseBLE GetBLEFunctions(Version _ConfigVersion)
        {
            return BLEFactory.GetConfig(_ConfigVersion);
        }

        public override DB.BaseAutoGen GetAutoGen(Version _ConfigVersion, int crcHeader)
        {
            return AutoGenFactory.GetAutoGEn(_ConfigVersion, crcHeader);
        }

        #endregion


    }
}
