/*
 * Defines one product variant by supplying the hooks the SmartProduct base constructor calls.
 * These are fixed mechanical values, a zero CRC header size, no auto-generator, and
 * version-specific firmware, config, database and BLE objects obtained from the factories in this
 * namespace. Because the base constructor calls these overrides, they run before this class's own
 * constructor body.
 */
using System;
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.BLE;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.DB;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.Firmware;
using static SmartLibrary.SmartProducts.SmartProduct;

namespace SmartLibrary.SmartProducts.SDO
{
    public class SDO : SmartProduct
    {
        #region Construction
        /// <summary>
        /// A radius and a gearbox ratio of 1 are handed to Config.SetMechanicalDetails during base
        /// construction.
        /// </summary>
        public override double GetPinionRadius()
        {
            return 1;
        }

        public override double GetGearboxRatio()
        {
            return 1;
        }

        public SDO(Version configVersion, string dbPath, string ftpPath, bool createDB = true)
            : base(configVersion, dbPath, ftpPath, createDB)
        {
        }

        /// <summary>
        /// Convenience method to return Config (can now access configuration options, e.g., DSP at Smart.Config)
        /// </summary>
        /// <returns></returns>
        public Files GetConfig()
        {
            return base.Config;
        }
        #endregion Construction


        #region Override
        public override Products GetProductType()
        {
            return Products.SDO4Smart;
        }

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
            // Reads ProductType and ConfigVersion, which the base constructor assigns before
            // calling this, plus the shared static connection string and database name.
            return DBFactory.GetDBFunctions(ProductType, ConfigVersion, DbConnectionString, DbName);
        }

        public override BaseBLE GetBLEFunctions(Version _ConfigVersion)
        {
            return BLEFactory.GetConfig(_ConfigVersion);
        }

        public override BaseAutoGen GetAutoGen(Version _ConfigVersion, int crcHeader)
        {
            return null;
        }

        public override int GetCRCHeaderSize()
        {
            // The zero returned here becomes CrcHeaderSize and is passed on to ConfigFactory as
            // the CRC header argument.
            return 0;
        }
        #endregion Override
    }
}
