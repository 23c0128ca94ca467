/*
 * Defines the V2 variant of the D5 product. It keeps the base D5 behaviour but reports its own
 * product type and mechanical constants. Each versioned component request goes to this namespace's
 * factories, which pick a ConfigV1_0 or ConfigV2_0 class by configuration version.
 */
using System;
using SmartLibrary.DB;
using SmartLibrary.BLE;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5V2
{
    public class D5V2 : SmartProducts.D5.D5
    {
        /// <summary>
        /// These fixed values for this variant override the D5 base.
        /// </summary>
        public override double GetPinionRadius() => 34;
        public override double GetGearboxRatio() => 23;

        public D5V2(Version configVersion, string dbPath, string ftpPath, bool createDB = true) : base(configVersion, dbPath, ftpPath, createDB) { }

        public override Products GetProductType() => Products.D5SmartV2;

        public override GlobalFw GetFW(Version _ConfigVersion) => FWFactory.GetFW(_ConfigVersion);

        public override Files GetConfig(Version _ConfigVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) => ConfigFactory.GetConfig(_ConfigVersion, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath,engBootFolderPath);

        /// <summary>
        /// Uses the stored configuration version rather than a parameter.
        /// </summary>
        public override GlobalDBFunctions GetDBFunctions() => DBFactory.GetDBFunctions(ProductType, ConfigVersion, SmartProduct.DbConnectionString, SmartProduct.DbName);

        public override BaseBLE GetBLEFunctions(Version _ConfigVersion) => BLEFactory.GetConfig(_ConfigVersion);

        public override BaseAutoGen GetAutoGen(Version _ConfigVersion, int crcHeader) => AutoGenFactory.GetAutoGEn(_ConfigVersion, crcHeader);
    }
}
