using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts;

namespace SmartLibrary.Example
{
    /// <summary>
    /// Runs one product's jobs: dotnet run --project SmartLibrary/Example -- &lt;product&gt; &lt;config version&gt; &lt;folder&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3
                || !Enum.TryParse(args[0], true, out Products product)
                || !Version.TryParse(args[1], out Version configVersion))
            {
                Console.WriteLine("usage: Example <product> <config version> <folder>");
                Console.WriteLine("products: " + string.Join(", ", Enum.GetNames(typeof(Products))));
                return 1;
            }

            // The library keeps its Binary and Ftp folders in the user's documents folder, so the
            // documents folder is pointed under <folder> before the library is first touched.
            var folder = Path.GetFullPath(args[2]);
            Directory.CreateDirectory(Path.Combine(folder, "Documents"));
            Environment.SetEnvironmentVariable("HOME", folder);
            var dbPath = Path.Combine(folder, "db");
            var ftpPath = product.ToString();

            SmartProduct device;
            try
            {
                // A product's device defaults point at the app's country and time zone tables,
                // which the app product (MyMiveraPro) fills when it creates the DB, as the app
                // does before it talks to a device.
                if (product != Products.MyMiveraPro)
                {
                    SmartProductFactory.GetDevice(Products.MyMiveraPro, new Version(1, 0), ftpPath, dbPath);
                }
                device = SmartProductFactory.GetDevice(product, configVersion, ftpPath, dbPath);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 2;
            }
            if (device == null)
            {
                Console.WriteLine($"No product mapped for {product}");
                return 2;
            }

            Console.WriteLine($"{device.ProductType} config {device.ConfigVersion}");
            Console.WriteLine($"  database: {Path.Combine(SmartProduct.DbConnectionString, SmartProduct.DbName)}");
            Console.WriteLine($"  binary files: {SmartProduct.BinaryFolderPath}");
            Console.WriteLine($"  ftp files: {SmartProduct.FtpFolderPath}");

            // A product offers the device jobs only when its config assigns device files, code
            // generation only when it has a generator, and max remotes only with a firmware table.
            var hasFiles = device.Config.EntryAssignment.Count > 0;
            var hasAutoGen = device.GetAutoGen(device.ConfigVersion, device.CrcHeaderSize) != null;
            var hasFw = device.GetFW(device.ConfigVersion) != null;

            var failures = 0;
            failures += Run("create DB", () => $"{device.DBFunctions.GetAllCountries().Count()} countries");
            failures += Run("insert default settings", hasFiles, () => device.InsertDeviceDefaultSettings() ? "ok" : throw new Exception("failed"));
            failures += Run("write files from DB", hasFiles, () => Report(device.WriteFilesFromDB(false, false)) + $", {Count(SmartProduct.BinaryFolderPath)} file(s) in {SmartProduct.BinaryFolderPath}");
            failures += Run("write DB from files", hasFiles, () => Report(device.WriteDBFromFiles(false)));
            failures += Run("write auto-config", hasFiles, () => Report(device.WriteAutoConfig(false)));
            failures += Run("AutoGen", hasAutoGen, () =>
            {
                // The generators write next to the library or under the folder.
                var before = Written(folder);
                device.AutoGenRun();
                var written = Written(folder).Where(f => !before.TryGetValue(f.Key, out var time) || time != f.Value).Select(f => f.Key).ToList();
                return $"{written.Count} file(s) written" + (written.Count > 0 ? $" in {Path.GetDirectoryName(written[0])}" : "");
            });
            failures += Run("max remotes", hasFw, () => device.GetMaxRemotes().ToString());

            return failures == 0 ? 0 : 3;
        }

        private static int Run(string job, Func<string> action)
        {
            return Run(job, true, action);
        }

        private static int Run(string job, bool offered, Func<string> action)
        {
            if (!offered)
            {
                Console.WriteLine($"{job}: not offered by this product");
                return 0;
            }
            try
            {
                Console.WriteLine($"{job}: {action()}");
                return 0;
            }
            catch (NotImplementedException)
            {
                Console.WriteLine($"{job}: not offered by this product");
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{job}: FAILED: {ex.GetBaseException().Message}");
                return 1;
            }
        }

        private static string Report(KeyValuePair<bool, string> result)
        {
            // Only the first line of the message and of the exception it carries are printed.
            var lines = (result.Value ?? string.Empty).Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            var text = string.Join(" | ", lines.Take(1).Concat(lines.Skip(1).Where(l => l.Contains("Exception:") && !l.StartsWith("Exception:")).Take(1)));
            if (!result.Key)
            {
                throw new Exception(text.Length == 0 ? "failed" : text);
            }
            return text.Length == 0 ? "ok" : "ok: " + text;
        }

        private static Dictionary<string, DateTime> Written(string folder)
        {
            return new[] { folder, AppContext.BaseDirectory }
                .Where(Directory.Exists)
                .SelectMany(d => Directory.GetFiles(d, "*", SearchOption.AllDirectories))
                .Distinct()
                .ToDictionary(f => f, File.GetLastWriteTimeUtc);
        }

        private static int Count(string path)
        {
            return Directory.Exists(path) ? Directory.GetFiles(path, "*", SearchOption.AllDirectories).Length : 0;
        }
    }
}
