/*
 * Defines the D10 version 1.0 configuration as a subclass of the D5V2 version 1.0 configuration
 * that adds no members of its own, so all its state and behaviour come from that base class.
 */
using System;

namespace SmartLibrary.SmartProducts.D10.ConfigV1_0
{
    public class Config : SmartLibrary.SmartProducts.D5V2.ConfigV1_0.Config
    {
        /// <summary>
        /// All arguments pass unchanged to the base constructor.
        /// </summary>
        public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
                                                                   : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath)
        {
        }
    }
}
