/*
 * Gives the D3 product a Config type built on the D5V2 ConfigV1_0 Config, with all five
 * constructor arguments passed to the base unchanged.
 */
namespace SmartLibrary.SmartProducts.D3.ConfigV1_0
{
  public class Config:SmartLibrary.SmartProducts.D5V2.ConfigV1_0.Config
  {
    public Config( int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath){}
  }
}
