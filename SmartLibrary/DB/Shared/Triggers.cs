/*
 * Maps one trigger of a device: its required links to Device and TriggerFunctions, a TriggerInd, a
 * set of required behaviour flags including seven reserved ones, and a name and description. ID is
 * inherited from BaseTable. The copy constructor duplicates an existing trigger field by field,
 * and the parameterless one is what SQLite-net uses when reading rows.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "Triggers" )]
    public class Triggers : BaseTable
    {
        #region Properties

        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        [NotNull]
        [ForeignKey ( typeof( TriggerFunctions ) )]
        public int FkTriggerFunction { get; set; }

        /// <summary>
        /// Required integer index of the trigger; uniqueness per device is not enforced by this
        /// class.
        /// </summary>
        [NotNull]
        public int TriggerInd { get; set; }

        [NotNull]
        public bool IsVisible { get; set; }

        [NotNull]
        public bool IsIoFunction { get; set; }

        [NotNull]
        public bool IsGateAction { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        [NotNull]
        public bool IsClearCollisions { get; set; }

        [NotNull]
        public bool IsOverview { get; set; }

        [NotNull]
        public bool IsAppRemote { get; set; }

        /// <summary>
        /// IsReserved1 to IsReserved7 are seven required bool columns, each copied by the copy
        /// constructor.
        /// </summary>
        [NotNull]
        public bool IsReserved1 { get; set; }

        [NotNull]
        public bool IsReserved2 { get; set; }

        [NotNull]
        public bool IsReserved3 { get; set; }

        [NotNull]
        public bool IsReserved4 { get; set; }

        [NotNull]
        public bool IsReserved5 { get; set; }

        [NotNull]
        public bool IsReserved6 { get; set; }

        [NotNull]
        public bool IsReserved7 { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        #endregion Properties

        #region Methods

        public Triggers()
        {
        }

        /// <summary>
        /// Copies every property declared here plus the inherited ID, so the copy refers to the
        /// same row; a property added to the class keeps its default in copies unless a line is
        /// added here. Passing null throws a NullReferenceException on the first read.
        /// </summary>
        public Triggers ( Triggers trigger )
        {
            ID = trigger.ID;
            FkDevice = trigger.FkDevice;
            FkTriggerFunction = trigger.FkTriggerFunction;
            TriggerInd = trigger.TriggerInd;
            IsVisible = trigger.IsVisible;
            IsIoFunction = trigger.IsIoFunction;
            IsGateAction = trigger.IsGateAction;
            IsEnabled = trigger.IsEnabled;
            IsClearCollisions = trigger.IsClearCollisions;
            IsOverview = trigger.IsOverview;
            IsAppRemote = trigger.IsAppRemote;
            IsReserved1 = trigger.IsReserved1;
            IsReserved2 = trigger.IsReserved2;
            IsReserved3 = trigger.IsReserved3;
            IsReserved4 = trigger.IsReserved4;
            IsReserved5 = trigger.IsReserved5;
            IsReserved6 = trigger.IsReserved6;
            IsReserved7 = trigger.IsReserved7;
            Name = trigger.Name;
            Description = trigger.Description;
        }

        #endregion Methods
    }
}
