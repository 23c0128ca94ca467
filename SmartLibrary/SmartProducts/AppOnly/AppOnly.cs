/*
 * Describes an app-only product to the shared SmartProduct code. It returns fixed mechanical
 * values, a product type, no firmware and a zero CRC header size. Its configuration, BLE, database
 * and auto-generation helpers come from four static factories. Each factory maps a configuration
 * version to a concrete type and builds it with Activator.CreateInstance, which forwards the
 * remaining arguments to that type's constructor. Every factory maps versions below 2.0 to a
 * ConfigV1_0 type. Any other version gives a null Type, so CreateInstance throws
 * ArgumentNullException.
 */
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.AppOnly.ConfigV1_0;
using SmartLibrary.SmartProducts.AppOnly.ConfigV1_0.BLE;
using SmartLibrary.SmartProducts.AppOnly.ConfigV1_0.DB;
using System;

namespace SmartLibrary.SmartProducts.AppOnly
{
    public class AppOnly : SmartProduct
    {
        public override double GetPinionRadius()
        {
            return 1;
        }

        public override double GetGearboxRatio()
        {
            return 1;
        }

        /// <summary>
        /// All arguments pass straight to SmartProduct. When createDB is omitted it defaults to
        /// true.
        /// </summary>
        public AppOnly(Version configVersion, String dbPath, String ftpPath,
            bool createDB = true) : base(
                configVersion, dbPath, ftpPath, createDB)
        {
        }

        public override BaseBLE GetBLEFunctions(Version _ConfigVersion)
        {
            return BLEFactory.GetConfig(_ConfigVersion);
        }

        /// <summary>
        /// This parameterless overload returns the Config member held by the base class, not a
        /// newly built instance.
        /// </summary>
        public Files GetConfig()
        {
            return Config;
        }

        public override Files GetConfig(Version _ConfigVersion,
            int crcHeader, String binaryFolderPath,
            String debugFolderPath, String ftpFolderPath,
            String engBootFolderPath)
        {
            return ConfigFactory.GetConfig(_ConfigVersion,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath,
                engBootFolderPath);
        }

        /// <summary>
        /// Passes the base class's product type, config version, connection string and database
        /// name to DBFactory. The version decides which DBFunctions type is created.
        /// </summary>
        public override GlobalDBFunctions GetDBFunctions()
        {
            return DBFactory.GetDBFunctions(ProductType,
                ConfigVersion, DbConnectionString, DbName);
        }

        public override BaseAutoGen GetAutoGen(Version _ConfigVersion,
            int crcHeader)
        {
            return AutoGenFactory.GetAutoGen(_ConfigVersion, crcHeader);
        }

        public override Products GetProductType()
        {
            return Products.MyMiveraPro;
        }

        /// <summary>
        /// No firmware object exists for this product, so callers get null for every version.
        /// </summary>
        public override GlobalFw GetFW(Version _ConfigVersion)
        {
            return null;
        }

        public override int GetCRCHeaderSize()
        {
            return 0;
        }
    }

    public static class AutoGenFactory
    {
        /// <summary>
        /// The single crcHeader argument selects the AutoGen(int) constructor. If the created
        /// object is not a BaseAutoGen, the as cast yields null rather than throwing.
        /// </summary>
        public static BaseAutoGen GetAutoGen(Version version,
            int crcHeader) =>
            Activator.CreateInstance(GetAutoGenVersion(version),
                crcHeader)
            as BaseAutoGen;

        private static Type GetAutoGenVersion(Version version)
        {
            // For example, version 1.5 is below 2.0 and maps to ConfigV1_0.AutoGen. Version 2.0
            // itself, or 2.0.1, falls through to null.
            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.AutoGen);

            return null;
        }
    }

    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version) =>
            Activator.CreateInstance(GetConfigVersion(version))
            as BaseBLE;

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.BLE.BLEObjects);

            return null;
        }
    }

    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath,
            string engBootFolderPath) =>
            Activator.CreateInstance(GetConfigVersion(version),
                crcHeader, binaryFolderPath,
                debugFolderPath, ftpFolderPath,
                engBootFolderPath) as Files;


        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Config);

            return null;
        }
    }

    public static class DBFactory
    {
        /// <summary>
        /// The version only chooses the type. The chosen type needs a public constructor taking
        /// productType, the connection string and dbName in that order, or CreateInstance throws
        /// MissingMethodException.
        /// </summary>
        public static GlobalDBFunctions GetDBFunctions(
            Products productType,
            Version version, string DbConnectionString,
            string dbName) =>
            Activator.CreateInstance(
                GetDBFunctionsVersion(version),
                productType, DbConnectionString, dbName)
            as GlobalDBFunctions;

        private static Type GetDBFunctionsVersion(Version version)
        {
            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.DB.DBFunctions);

            return null;
        }
    }
}
