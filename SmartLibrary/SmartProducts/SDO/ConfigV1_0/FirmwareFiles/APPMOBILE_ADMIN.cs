using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// List of installer and admin users with permission to connect (or disabled)
    /// </summary>
    [BasicInfo( FwCategory.File, Block.appMobile, "List of installer and admin users with permission to connect (or disabled)" )]
    public class APPMOBILE_ADMIN : BaseFile
    {
        /// <summary>
        /// User who is disabled
        /// </summary>
        public bool IsDisabled
        {
            get;
            set;
        }

        /// <summary>
        /// User who have installer priviledges
        /// </summary>
        public bool IsInstaller
        {
            get;
            set;
        }

        /// <summary>
        /// User who previously connected
        /// </summary>
        public bool PreviouslyConnected
        {
            get;
            set;
        }

        /// <summary>
        /// If file info is valid 
        /// </summary>
        public new bool IsValid
        {
            // This hides the base property, so code holding a BaseFile reference sees only
            // base.IsValid. Here any nonzero phone field also counts as valid, so setting false
            // does not read back false while a number is stored.
            get
            {
                if( base.IsValid )
                    return true;
                else
                {
                    // Throws if phoneNumber is null.
                    return this.phoneNumber.lower != 0 || this.phoneNumber.mid != 0 || this.phoneNumber.upper != 0 ? true : false;
                }
            }
            set
            {
                base.IsValid = value;
            }
        }

        /// <summary>
        /// Flags used to manage this user
        /// </summary>
        public int flags
        {
            // Each true property sets the bit whose position GlobalFw.Flags gives for it, and all
            // false yields 0. The valid bit uses the property above, so a stored number sets it
            // even when base is invalid.
            get
            {
                int temp = 0;

                if( this.IsValid )
                    temp |= ( 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit );

                if( this.IsDisabled )
                    temp |= ( 1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit );

                if( this.IsInstaller )
                    temp |= ( 1 << GlobalFw.Flags[FwType.APPPHONE_INSTALLER_FLAG].bit );

                if( this.PreviouslyConnected )
                    temp |= ( 1 << GlobalFw.Flags[FwType.APPPHONE_CONNECTED_FLAG].bit );

                return temp;
            }
            set
            {
                // Only sets properties to true. A clear bit leaves the matching property
                // unchanged, so applying a new mask to a used object keeps earlier flags.
                if( ( value & ( (1) << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit ) ) > 0 )
                    this.IsValid = true;

                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit ) ) > 0 )
                    this.IsDisabled = true;

                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.APPPHONE_INSTALLER_FLAG].bit ) ) > 0 )
                    this.IsInstaller = true;

                if( ( value & ( ( 1 ) << GlobalFw.Flags[FwType.APPPHONE_CONNECTED_FLAG].bit ) ) > 0 )
                    this.PreviouslyConnected = true;
            }
        }

        /// <summary>
        /// Phone number of the user
        /// </summary>
        public APPMOBILE_PHONE_NUMBER_STORAGE phoneNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the user
        /// </summary>
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// Get file name
        /// </summary>
        /// <returns></returns>
        public override SmartFiles GetFileName( )
        {
            return SmartFiles.APPMOBILE_ADMIN;
        }

        /// <summary>
        /// Gets file type value
        /// </summary>
        /// <returns></returns>
        public override FwType GetFWType( )
        {
            return FwType.APPMOBILE_ADMIN;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public APPMOBILE_ADMIN( ) : base( )
        {

        }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="crcHeader"></param>
        public APPMOBILE_ADMIN( System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath ) : 
			base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        /// <summary>
        /// Write default values
        /// </summary>
        public override void Default( )
        {
            // IsDisabled, IsInstaller and PreviouslyConnected keep their current values. The new
            // phone number is all zero, so it reads as empty.
            this.IsValid = true;
            this.phoneNumber = new APPMOBILE_PHONE_NUMBER_STORAGE();
            this.name = string.Empty;
        }
    }
}
