/*
 * Records, for one device, the firmware string, product code and hardware string reported by each
 * module: Bluetooth, power supply, motor control or main board, core and IO, plus the charger
 * hardware type. FkDevice ties a row to Device; nothing in this class limits a device to a single
 * row. Versions are kept as free-form strings, while product codes are Products enum values stored
 * as integers.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "DeviceFirmwareVersion" )]
    public class DeviceFirmwareVersion
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int ID { get; set; }

        /// <summary>
        /// Must hold an existing DeviceID; SQLiteNetExtensions uses the ForeignKey attribute to
        /// resolve relationships, not to add a database constraint.
        /// </summary>
        [Description("Device ID")]
        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        // BT (BlueTooth)
        [Description ( "BlueTooth FW" )]
        public string BtFw { get; set; }

        /// <summary>
        /// Paired with BtFw and BtHardware for the Bluetooth module.
        /// </summary>
        [Description ( "BlueTooth ProductCode" )]
        public Products BtProduct { get; set; }

        [Description ( "BlueTooth HardwareVersion" )]
        public string BtHardware { get; set; }

        // PS (PowerSupply) - PS and AUDIO for now
        [Description ( "PowerSupply FW" )]
        public string PsFw { get; set; }

        /// <summary>
        /// Paired with PsFw and PsHardware; the power supply columns also cover audio.
        /// </summary>
        [Description ( "PowerSupply ProductCode" )]
        public Products PsProduct { get; set; }

        [Description ( "PowerSupply HardwareVersion" )]
        public string PsHardware { get; set; }

		// Hardware charger code
		[Description ( "Charger hardware type" )]
		public GlobalFw.APPCHARGER_HARDWARETYPE ChargerHardwareType { get; set; }

        // MC (MotorControl)
        [Description ( "MotorControl FW" )]
        public string McFw { get; set; }

        /// <summary>
        /// Product code for the module whose firmware is McFw and whose hardware string is
        /// MBHardware.
        /// </summary>
        [Description ( "MotorControl Product Code" )]
        public Products MBProduct { get; set; }

        [Description ( "MainBoard Hardware" )]
        public string MBHardware { get; set; }

        // C (Core)
        [Description ( "Core FW" )]
        public string CoreFw { get; set; }

        /// <summary>
        /// Goes with CoreFw; the core module has no hardware-version column.
        /// </summary>
        [Description ( "MotorControl Product Code" )]
        public Products CProduct { get; set; }

        // IO
        [Description ( "IO FW" )]
        public string IoFw { get; set; }

        /// <summary>
        /// Paired with IoFw and IoHardware for the IO module.
        /// </summary>
        [Description ( "IO ProductCode" )]
        public Products IoProduct { get; set; }

        [Description ( "IO Hardware" )]
        public string IoHardware { get; set; }

        #endregion Properties
    }


}
