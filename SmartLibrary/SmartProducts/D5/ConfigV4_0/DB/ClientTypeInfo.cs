using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.DB
{
}
