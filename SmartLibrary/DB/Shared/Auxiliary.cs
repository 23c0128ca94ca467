/*
 * Maps the Auxiliary table, with one row per auxiliary attached to a device. Each row holds an
 * alias, an enable flag, an AuxiliaryTypes value and a MAC address kept as a string, and
 * SQLite-Net Extensions loads Device from FkDevice.
 */
namespace SmartLibrary.DB.Shared
{
    using Base;
    using Enums;
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("Auxiliary")]
    public class Auxiliary : BaseTable
    {
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        public string Alias { get; set; }

        [NotNull]
        public bool Enabled { get; set; }

        [NotNull]
        public AuxiliaryTypes Type { get; set; }

        public string MacAddress { get; set; }

        [ManyToOne]
        public Device Device { get; set; }
    }
}
