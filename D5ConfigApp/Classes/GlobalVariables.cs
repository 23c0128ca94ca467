using SmartLibrary.SmartProducts;

namespace D5ConfigApp.Classes
{
    /// <summary>
    /// State the whole app shares: the product (device model and config version) it is working
    /// with, made through SmartProductFactory.GetDevice once a device is chosen. Its Config holds
    /// the product's binary, FTP and boot folders.
    /// </summary>
    public static class GlobalVariables
    {
        public static SmartProduct SmartProduct { get; set; }
    }
}
