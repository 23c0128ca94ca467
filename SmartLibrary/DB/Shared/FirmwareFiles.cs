/*
 * Lists firmware files for a device: each row links a Device by FkDevice, names the file and tags
 * it with the Products code it belongs to.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "FirmwareFiles" )]
    public class FirmwareFiles
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int ID { get; set; }

        [Description ( "Device ID" )]
        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        [Description ( "FWFileNameID" )]
        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public string File { get; set; }

        /// <summary>
        /// A Products enum stored as an integer; it has no NotNull, so its default value is stored
        /// when left unset.
        /// </summary>
        public Products ProductType { get; set; }

        #endregion Properties
    }
}
