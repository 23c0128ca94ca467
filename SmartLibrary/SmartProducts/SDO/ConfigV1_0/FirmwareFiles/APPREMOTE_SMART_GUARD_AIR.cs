using System;
using System.Collections;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// Configuration for appRemote times for presses
    /// </summary>
    [BasicInfo( FwCategory.Structure, Block.appRemote, "SGA channel config" )]
    public class APPREMOTE_CHANNEL_CONFIG
    {
        /// <summary>
        /// Amount of button presses
        /// </summary>
        public int syncCount
        {
            get;
            set;
        }

        /// <summary>
        /// Time until another button can be pressed
        /// </summary>
        public int timeWindow
        {
            get;
            set;
        }

        /// <summary>
        /// Enabled or disabled
        /// </summary>
        public int trigger
        {
            get;
            set;
        }

        /// <summary>
        /// If configuration is valid
        /// </summary>
        public bool IsValid
        {
            get;
            set;
        }

        /// <summary>
        /// if configuration is disabled
        /// </summary>
        public bool IsDisabled
        {
            get;
            set;
        }

        /// <summary>
        /// Flags used to manage appremote channel config
        /// </summary>
        public int flags
        {
            // IsValid and IsDisabled map to the bits whose positions GlobalFw.Flags gives, and
            // both false yields 0.
            get
            {
                int temp = 0;

                if( this.IsValid )
                    temp |= ( 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit );

                if( this.IsDisabled )
                    temp |= ( 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit );

                return temp;
            }
            set
            {
                // Only turns properties on. Bits clear in value leave IsValid and IsDisabled as
                // they were.
                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit ) ) > 0 )
                    this.IsValid = true;

                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit ) ) > 0 )
                    this.IsDisabled = true;
            }
        }

        /// <summary>
        /// Name of the channel
        /// </summary>
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// Default values
        /// </summary>
        public APPREMOTE_CHANNEL_CONFIG( )
        {
            // A new channel starts not valid and not disabled, with no sync presses and timeWindow
            // and trigger at 0xffff (65535).
            this.syncCount = 0;
            this.timeWindow = 0xffff;
            this.trigger = 0xffff;
            this.IsValid = false;
            this.name = string.Empty;
        }
    }

    /// <summary>
    /// Configuration for appRemote times for presses
    /// </summary>
    [BasicInfo( FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses" )]
    public class APPREMOTE_SMART_GUARD_AIR : BaseFile
    {
        /// <summary>
        /// flag for configuration disabled
        /// </summary>
        public bool IsDisabled
        {
            get;
            set;
        }

        /// <summary>
        /// Flags
        /// </summary>
        public int flags
        {
            get
            {
                int temp = 0;

                // Uses the IsValid inherited from BaseFile.
                if( this.IsValid )
                    temp |= ( 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit );

                if( this.IsDisabled )
                    temp |= ( 1 << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit );

                return temp;
            }
            set
            {
                // Only turns properties on. Bits clear in value leave IsValid and IsDisabled
                // unchanged.
                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit ) ) > 0 )
                    this.IsValid = true;

                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.APPREMOTE_DISABLED_FLAG].bit ) ) > 0 )
                    this.IsDisabled = true;
            }
        }

        /// <summary>
        /// ID of the configuration
        /// </summary>
        public int contactList
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the configuration
        /// </summary>
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// List of channel configs
        /// </summary>
        public List<APPREMOTE_CHANNEL_CONFIG> channelConfig
        {
            get;
            set;
        }

        /// <summary>
        /// Get file system name
        /// </summary>
        /// <returns></returns>
        public override SmartFiles GetFileName( )
        {
            return SmartFiles.APPREMOTE_SMART_GUARD_AIR;
        }

        /// <summary>
        /// Gets file type value
        /// </summary>
        /// <returns></returns>
        public override FwType GetFWType( )
        {
            return FwType.APPREMOTE_SMART_GUARD_AIR;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public APPREMOTE_SMART_GUARD_AIR( ) : base( )
        {

        }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="crcHeader"></param>
        public APPREMOTE_SMART_GUARD_AIR( System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath ) : 
			base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        /// <summary>
        /// Write the default values
        /// </summary>
        public override void Default( )
        {
            // Marks the file valid, but each channel created below starts not valid. IsDisabled is
            // not reset here.
            this.IsValid = true;
            this.contactList = 0xffff;
            this.name = string.Empty;
            // Replaces any existing list, so earlier channel settings are dropped.
            this.channelConfig = new List<APPREMOTE_CHANNEL_CONFIG>();

            // Always 15 channels, each a separate instance, so editing one does not change the
            // others.
            for( int i = 0; i < 15; i++ )
            {
                this.channelConfig.Add( new APPREMOTE_CHANNEL_CONFIG() );
            }
        }
    }
}
