using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// Menu variables
    /// </summary>
    [BasicInfo( FwCategory.Structure, Block.bspStorage, "Menu variables")]
    public class BSPSTORAGE_MENU_VARIABLES
    {
        /// <summary>
        /// Current system parameters
        /// </summary>
        public byte mSP
        {
            // Every menu field is a single byte, so each holds 0 to 255. This class sets no
            // defaults of its own, so a new instance holds 0 in every field until it is filled.
            get;
            set;
        }

        /// <summary>
        /// Global settings
        /// </summary>
        public byte mSB
        {
            get;
            set;
        }

        /// <summary>
        /// Access control
        /// </summary>
        public byte mACL
        {
            get;
            set;
        }

        /// <summary>
        /// Siren settings
        /// </summary>
        public byte mSS
        {
            get;
            set;
        }


        /// <summary>
        /// Fire programming
        /// </summary>
        public byte mFP
        {
            get;
            set;
        }


        /// <summary>
        /// Last two intrusions
        /// </summary>
        public byte mLD
        {
            get;
            set;
        }


        /// <summary>
        /// Programming
        /// </summary>
        public byte mPR
        {
            get;
            set;
        }


        /// <summary>
        /// System registration
        /// </summary>
        public byte mSR
        {
            get;
            set;
        }


        /// <summary>
        /// Intrusion settings
        /// </summary>
        public byte mDSM
        {
            get;
            set;
        }


        /// <summary>
        /// Camera parameters
        /// </summary>
        public byte mCP
        {
            get;
            set;
        }


        /// <summary>
        /// Button Jog
        /// </summary>
        public byte mBJ
        {
            get;
            set;
        }


        /// <summary>
        /// RTSP server
        /// </summary>
        public byte mRT
        {
            get;
            set;
        }
    }
}
