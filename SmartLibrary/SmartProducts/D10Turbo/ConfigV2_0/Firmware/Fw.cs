using Newtonsoft.Json;
using SmartLibrary.Enums;
using System.Linq;

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.Firmware
{
    public class Fw : D5V2.ConfigV2_0.Firmware.Fw
    {
        #region D10Turbo.ConfigV2_0.Firmware

        /// <summary>
        /// Name of product
        /// </summary>
        public const int deviceName = 30;

        public const int gps = 100;

        /// <summary>
        /// Address for the device
        /// </summary>
        public const int address = 150;

        /// <summary>
        /// string length of firmware version {major.minor.patch.build}, Firmware.GetShortVersion()
        /// </summary>
        public const int versionLength = 11;

        /// <summary>
        /// Maximum Special Days permitted
        /// </summary>
        public const int maxSpecialDays = 10;

        /// <summary>
        /// Maximum Daylight Saving Times permitted
        /// </summary>
        public const int maxDst = 10;

        /// <summary>
        /// Serial number length include master/slave bytes, Fw.SetSerialNumberFromString
        /// </summary>
        public const int serialNumberBytes = 12;

        /// <summary>
        /// Feedback gate alarm active protocol
        /// </summary>
        public const int feedback = 151;

        /// <summary>
        /// Company name, D10Turbo.Fw.SetCompanyName
        /// </summary>
        public const int companyName = 50;

        /// <summary>
        /// Contact list name, D10Turbo.Fw.SetContactListName
        /// </summary>
        public const int contactListName = 50;

        /// <summary>
        /// User trigger configuration name, D10Turbo.Fw.SetUserTriggerConfigName
        /// </summary>
        public const int userTriggerConfigName = 50;

        /// <summary>
        /// Button name, D10Turbo.Fw.SetButtonName
        /// </summary>
        public const int buttonName = 50;

        /// <summary>
        /// website for the company, Firmware.SetCompanyWebsite
        /// </summary>
        public const int website = 150;

        /// <summary>
        /// Button colour, D10Turbo.fw.SetButtonColour
        /// </summary>
        public const int colour = 6;

        /// <summary>
        /// Number of buttons, Firmware.numOfD10Sliders
        /// </summary>
        public const int numberOfButtons = 8;

        /// <summary>
        /// Maximum number of characters for the current date time, Firmware.SetDateTime
        /// </summary>
        public const int dateTime = 17;

        /// <summary>
        /// Maximum number of Icon IDs, mcpItemConfigurationIconIdMax
        /// </summary>
        public const int maxIconId = 10;

        /// <summary>
        /// Phone user name,  D10Turbo.SetPhoneUserName
        /// </summary>
        public const int phoneUserName = 100;

        /// <summary>
        /// Phone Number Length, D10Turbo.SetPhoneNumber
        /// </summary>
        public const int phoneNumberLength = 15;

        /// <summary>
        /// Email of the user, Firmware.SetEmail
        /// </summary>
        public const int email = 150;

        /// <summary>
        /// Remote name, Firmware.SetRemoteName
        /// </summary>
        public const int remoteName = 30;

        /// <summary>
        /// Remote template name, Firmware.SetRemoteTemplateName
        /// </summary>
        public const int templateName = 30;

        /// <summary>
        /// Maximum number of remotes, Firmware.numOfD10Remotes
        /// </summary>
        public const int maxNumberOfRemotes = 1500;

        /// <summary>
        /// Maximum number of small GSA files, numOfD10SgaSmall
        /// </summary>
        public const int maxNumberOfSga = 5;

        /// <summary>
        /// Battery low feedback, Firmware.SetBatteyLowFeedback
        /// </summary>
        public const int batteryLowFeedback = 34;

        /// <summary>
        /// Notification message you get from an action, D5.Firmware.SetNotificationMessage
        /// </summary>
        public const int notificationMessage = 150;

        /// <summary>
        /// Width in bytes for data logging, D10Turbo.Fw.logDataLengthV1
        /// </summary>
        public const int logDataLength = 35;

        /// <summary>
        /// Maximum number of static handles, Firmware.numOfStaticHandles
        /// </summary>
        public const int maxStaticHandles = 500;

        /// <summary>
        /// Name of the time window, Fw.SetTimeWindowName
        /// </summary>
        public const int timeWindowName = 30;

        /// <summary>
        /// Number of composites, Firmware.numOfComposites
        /// </summary>
        public const int numberOfComposites = 4;

        /// <summary>
        /// Maximum number special days
        /// </summary>
        public const int maxNumberSpecialDays = 35;

        /// <summary>
        /// Maximum number of configurable triggers
        /// </summary>
        public const int maxConfigurableTriggers = 6;

        /// <summary>
        /// Maximum ramp configurations
        /// </summary>
        public const int maxRampConfigs = 8;

        /// <summary>
        /// Name of the configurable trigger config, Firmware.SetGateTriggerName
        /// </summary>
        public const int gateTriggerName = 30;

        /// <summary>
        /// Description for the configurable trigger config, Firmware.SetGateTriggerDescription
        /// </summary>
        public const int gateTriggerDescription = 150;

        /// <summary>
        /// Constant use to convert gate count to millimeters (mm)
        /// </summary>
        public const float convertCountToMm = 1.0f;

        /// <summary>
        /// Constant use to convert gate millimeters (mm) to count
        /// </summary>
        public const float convertMmToCount = 1.0f;

        /// <summary>
        /// Size of the placeholder
        /// </summary>
        public const int placeholderSize = 283;

        /// <summary>
        /// Maximum position when the gate is completely open
        /// </summary>
        public const int openPosDimensionless = 250;

        /// <summary>
        /// Feedback gate considered safe because the user explicitly
        /// overrides the safety features.
        /// </summary>
        public const int FeedbackGateSafeOverride = 35;

        /// <summary>
        /// Feedback gate considered safe because there are missing or
        /// invalid gate config files.
        /// </summary>
        public const int FeedbackGateSafeInvalidFiles = 36;

        /// <summary>
        /// Feedback gate considered safe because it has reached the
        /// position limits (in case of sensor failure).
        /// </summary>
        public const int FeedbackGateSafeLimits = 37;

        /// <summary>
        /// Feedback gate considered safe because there are persistent
        /// temperature warnings.
        /// </summary>
        public const int FeedbackGateSafeTenp = 38;

        /// <summary>
        /// Feedback gate considered safe because there are persistent
        /// hardware errors (e.g. secure relay failure).
        /// </summary>
        public const int FeedbackGateSafeHardwareError = 39;

        /// <summary>
        /// Feedback gate considered safe because it is in extreme tilt
        /// (strong extreme XMR values).
        /// </summary>
        public const int FeedbackGateSafeXmrTilt = 40;

        /// <summary>
        /// Feedback gate considered safe because there were persistent
        /// supply failures (fault scaled by time etc.)
        /// </summary>
        public const int FeedbackGateSafeSupplyFailure = 41;

        /// <summary>
        /// Feedback gate considered safe because it has reached the
        /// maximum number of safety reverses.
        /// </summary>
        public const int FeedbackGateSafeMaxCollisions = 42;

        /// <summary>
        /// Gate considered safe because it is calibrating at power up.
        /// </summary>
        public const int FeedbackGateSafeStartUp = 43;

        /// <summary>
        /// Gate considered safe because it is reading files at power up.
        /// </summary>
        public const int FeedbackGateSafeFile = 44;

        /// <summary>
        /// Gate considered safe because it is powering down.
        /// </summary>
        public const int FeedbackGateSafeShutdown = 45;

        /// <summary>
        /// Number branches for split
        /// </summary>
        public const int splitBranches = 3;

        /// <summary>
        /// Name of the configurable trigger config, Firmware.SetSplitTriggerName
        /// </summary>
        public const int triggerName = 30;

        /// <summary>
        /// Description for the configurable trigger config, Firmware.SetSplitTriggerDescription
        /// </summary>
        public const int triggerDescription = 50;

        public const int ClearAlarmTrg = 31;

        /// <summary>
        /// Bytes for PCB name
        /// </summary>
        public const int pcbName = 3;

        /// <summary>
        /// Maximum number of bytes for a bluetooth mac address
        /// </summary>
        public const int btMac = 8;

        /// <summary>
        /// Communication version end to end
        /// </summary>
        public const int commsVersion = 1;

        /// <summary>
        /// Remote long press in milliseconds
        /// </summary>
        public const int remoteMinLongPressMs = 1500;

        /// <summary>
        /// Remote press in milliseconds
        /// </summary>
        public const int remoteMinPressMs = 400;

        /// <summary>
        /// Current config version Major major version number
        /// </summary>
        public const int configVersionMajor = 5;

        /// <summary>
        /// Current config version Minor minor version number
        /// </summary>
        public const int configVersionMinor = 1;

        /// <summary>
        /// Current config version Patch patch version number
        /// </summary>
        public const int configVersionPatch = 0;

        #endregion D10Turbo.ConfigV2_0.Firmware
    }
}
