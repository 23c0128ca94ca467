/*
 * Maps the IrbConfig table of a device's beam settings: Irbo and Irbc enable and 8K2 flags, the
 * APPGATE_RAMP used for a beam safety stop, and a test flag. Device is declared OneToOne rather
 * than ManyToOne like most device-owned tables here, and it still resolves through FkDevice.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// OM
    /// </summary>
    [Table("IrbConfig")]
    public class IrbConfig : BaseTable
    {
        /* Columns */
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        public bool IrboEnabled { get; set; }

        public bool IrbcEnabled { get; set; }

        public bool Irbo8K2 { get; set; }

        public bool Irbc8K2 { get; set; }

        public GlobalFw.APPGATE_RAMP BeamSafetyStopRamp { get; set; }

        public bool IrbTestEnabled { get; set; }

        /* Relationships */
        [OneToOne]
        public Device Device { get; set; }
    }
}
