/*
 * Turns a product enum value into a product object: GetProductType maps the value to a
 * SmartProduct subclass, and GetDevice builds that subclass by reflection. It passes the
 * configuration version, database path, FTP path and creation flag to the constructor. An unmapped
 * value yields null instead of an exception.
 */
using System;

namespace SmartLibrary
{
    public static class SmartProductFactory
    {
        public static SmartProducts.SmartProduct GetDevice(Enums.Products productType, Version configVersion, string ftpPath, string dbPath = "", bool createDB = true)
        {
            try
            {
                Type productClass = GetProductType(productType);
                if(productClass == null)
                    return null;

                // The array order must match the subclass constructor (Version, dbPath, ftpPath,
                // createDB), because reflection chooses the constructor from these arguments.
                return Activator.CreateInstance(productClass, new object[] {configVersion, dbPath, ftpPath, createDB }) as SmartProducts.SmartProduct;
            }
            catch
            {
                // Any failure in lookup or construction, including one thrown inside the product
                // constructor, surfaces as this one message naming product and version.
                throw new Exception(string.Format("No Config found for Product: {0}, Config Version: {1}", productType, configVersion));
            }
        }

        private static Type GetProductType(Enums.Products productType)
        {
            switch (productType)
            {
                case Enums.Products.MyMiveraPro:
                    return typeof(SmartProducts.AppOnly.AppOnly);

                case Enums.Products.D3Smart:
                    return typeof(SmartProducts.D3.D3);

                case Enums.Products.D5Smart:
                    return typeof(SmartProducts.D5.D5);

                case Enums.Products.D5SmartV2:
                    return typeof(SmartProducts.D5V2.D5V2);

                case Enums.Products.D10Smart:
                    return typeof(SmartProducts.D10.D10);

                case Enums.Products.D10TurboSmart:
                    return typeof(SmartProducts.D10Turbo.D10Turbo);

                case Enums.Products.D20Smart:
                    return typeof(SmartProducts.D20.D20);

                case Enums.Products.SDO4Smart:
                    return typeof(SmartProducts.SDO.SDO);

                default:
                    return null;
            }
        }
    }
}
