/*
 * Maps the Outputs table of a device's output settings, grouped into regions. These cover courtesy
 * and aux outputs with armed-by-default flags and pulse lengths, gate status indication flags, and
 * gate lock pulse and pre-open timing. They also cover daylight barring with start and end times,
 * and output function enable flags. Every duration is a GALTELIO_UNIT plus an integer value. The
 * class has FkDevice but no Device relationship property, so the owning device is found by that
 * key rather than loaded with the row.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;


namespace SmartLibrary.DB.Shared
{
    [Table("Outputs")]
    public class Outputs : BaseTable
    {
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }
        
        /// <summary>
        /// This is the only column in the class without NotNull; as a bool, it is still stored as
        /// false when unset.
        /// </summary>
        public bool HolidayLockInputEnabled { get; set; }

        #region Courtesy

        /// <summary>
        /// Courtesy and Aux each have an enable flag, an armed-by-default flag and a pulse given as
        /// a unit plus a value.
        /// </summary>
        [NotNull]
        public bool CourtesyEnabled { get; set; }

        [NotNull]
        public bool AuxEnabled { get; set; }

        // OM 51/279-281
        [NotNull]
        public bool CourtesyArmedByDefault { get; set; }

        // OM 51/279-281
        [NotNull]
        public bool AuxArmedByDefault { get; set; }

        // OM 51/279-281
        [NotNull]
        public GlobalFw.GALTELIO_UNIT CourtesyPulseUnit { get; set; }

        // OM 51/279-281
        [NotNull]
        public int CourtesyPulseValue { get; set; }

        // OM 51/279-281
        [NotNull]
        public GlobalFw.GALTELIO_UNIT AuxPulseUnit { get; set; }

        // OM 51/279-281
        [NotNull]
        public int AuxPulseValue { get; set; }

        #endregion Courtesy



        #region Gate Status Indication

        // OM 43/233-234
        [NotNull]
        public bool ExternalGateInditcationEnabled { get; set; }

        /// <summary>
        /// One flag per gate state: closed, open, partly closed, partly open, closing and opening.
        /// </summary>
        [NotNull]
        public bool ClosedIndication { get; set; }

        // OM 43/233-234
        [NotNull]
        public bool OpenIndication { get; set; }

        // OM 43/233-234
        [NotNull]
        public bool PartlyClosedIndication { get; set; }

        // OM 43/233-234
        [NotNull]
        public bool PartlyOpenIndication { get; set; }

        // OM 43/233-234
        [NotNull]
        public bool ClosingIndication { get; set; }

        // OM 43/233-234
        [NotNull]
        public bool OpeningIndication { get; set; }
        #endregion Gate Status Indication



        #region GateLock

        // OM 45/243-244
        [NotNull]
        public bool GateLockEnabled { get; set; }

        // OM 45/243-244
        [NotNull]
        public GlobalFw.GALTELIO_UNIT GateLockPulseUnit { get; set; }

        // OM 45/243-244
        [NotNull]
        public int GateLockPulseValue { get; set; }

        // OM 45/243-244
        [NotNull]
        public GlobalFw.GALTELIO_UNIT GateLockPreOpenUnit { get; set; }

        // OM 45/243-244
        [NotNull]
        public int GateLockPreOpenValue { get; set; }

        #endregion GateLock



        #region Other Outputs

        // Equals Only if Closed
        [NotNull]
        public bool CourtesyDaylightBarringEnabled { get; set; }

        /// <summary>
        /// Start and end times are NotNull strings, so an insert needs both set even when
        /// CourtesyDaylightBarringEnabled is false. Their format is whatever the caller writes.
        /// </summary>
        [NotNull]
        public string DaylightStartTime { get; set; }    //EMU 11/113-115

        [NotNull]
        public string DaylightEndTime { get; set; }      //EMU 11/113-115
        #endregion Other Outputs

        #region Output Functions

        // OM 75/377-378
        [NotNull]
        public bool KeepOpenEnabled { get; set; }
        
        // OM 75/377-378
        [NotNull]
        public bool OnlyOpenEnabled { get; set; }
        
        // OM 75/377-378
        [NotNull]
        public bool OnlyCloseEnabled { get; set; }
       
        // OM 75/377-378
        [NotNull]
        public bool XMRArmEnabled { get; set; }
        
        // OM 75/377-378
        [NotNull]
        public bool XMRDisarmEnabled { get; set; }
        
        //OM 75/377-378
        [NotNull]
        public bool XMROffEnabled { get; set; }

        #endregion Output Functions


    }
}
