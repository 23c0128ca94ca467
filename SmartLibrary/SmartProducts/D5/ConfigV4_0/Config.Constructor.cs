/*
 * Gives Config a constructor that passes its CRC header value and four folder paths, in the same
 * order, to the Files base constructor.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
    public partial class Config : Files
    {
        /// <summary>
        /// The body is empty, so Config adds no setup of its own here.
        /// </summary>
        public Config(
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath,
            string engBootFolderPath
        ) : base(
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath,
                engBootFolderPath
               )
        {

        }
    }

}
