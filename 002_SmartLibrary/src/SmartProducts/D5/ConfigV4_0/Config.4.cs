using SmartLibrary.FileManagement;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
    public partial class Config : Files
    {
    }
}
