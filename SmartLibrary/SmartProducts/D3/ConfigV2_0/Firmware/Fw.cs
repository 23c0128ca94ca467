using System;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware
{
    /// <summary>
    /// Derives from the D5V2 firmware constants. A constant declared here with the same name hides
    /// the base value for code that names this class or imports it statically.
    /// </summary>
    public class Fw : SmartLibrary.SmartProducts.D5V2.ConfigV2_0.Firmware.Fw
    {
        #region constants
        // maximum lengths
        public const int deviceName = 30;
        public const int gps = 100;
        public const int address = 150;
        public const int versionLength = 11;        // max string length of a version number
        public const int maxSpecialDays = 10;
        public const int maxDst = 10;
        public const int serialNumberBytes = 12;    // device serial number in bytes
        public const int feedback = 151;
        public const int companyName = 50;
        public const int contactListName = 50;
        public const int userTriggerConfigName = 50;// max name of the user trigger configuration name
        public const int buttonName = 50;
        public const int website = 150;
        public const int colour = 6;
        public const int numberOfButtons = 8;       // max number of buttons in remote template (D3V20 perimeter had 5)
        /// <summary>
        /// This is the number of text characters needed to write a uint64 date-time value, not a
        /// byte count.
        /// </summary>
        public const int dateTime = 17;             // max length of uint64 as text
        public const int maxIconId = 10;            // max number of icons
        public const int phoneUserName = 100;
        public const int phoneNumberLength = 15;
        public const int email = 150;
        public const int remoteName = 30;           // max length of a remote template name
        public const int templateName = 30;         // max length of a template name
        public const int maxNumberOfRemotes = 1500; // maximum number of remotes that JWL18 handset can store (Memory limit)
        public const int maxNumberOfSga = 5;
        public const int batteryLowFeedback = 34;
        public const int notificationMessage = 150; // max length of a notification message
        public const int logDataLength = 35;        // max length for logDataText
        public const int maxStaticHandles = 500;
        public const int timeWindowName = 30;       // max length for timeWindow Name
        public const int numberOfComposites = 4;
        /// <summary>
        /// This limit is separate from maxSpecialDays above. Check which of the two a given caller
        /// reads before changing either one.
        /// </summary>
        public const int maxNumberSpecialDays = 35; // max number of special days
        
        // Gate Config Array Object Maximum Numbers
        public const int maxConfigurableTriggers = 6;
        public const int maxRampConfigs = 8;
        public const int gateTriggerName = 30;
        public const int gateTriggerDescription = 150;

        //conversion
        public const float convertCountToMm = 1;
        /// <summary>
        /// Both conversion factors are 1, so counts and millimetres are the same unit for this
        /// model. Change the pair together so they stay reciprocals.
        /// </summary>
        public const float convertMmToCount = 1;

        /// <summary>
        /// placeholderSize and openPosDimensionless carry no unit or usage here. Keep them as given
        /// unless the consumer is changed as well.
        /// </summary>
        public const int placeholderSize = 283;
        public const int openPosDimensionless = 250;

        /// <summary>
        /// The feedback codes from 35 to 45 are consecutive. A new code added after them should
        /// avoid reusing any number in this range.
        /// </summary>
        public const int FeedbackGateSafeOverride = 35;
        public const int FeedbackGateSafeInvalidFiles = 36;
        public const int FeedbackGateSafeLimits = 37;
        public const int FeedbackGateSafeTenp = 38;
        public const int FeedbackGateSafeHardwareError = 39;
        public const int FeedbackGateSafeXmrTilt = 40;
        public const int FeedbackGateSafeSupplyFailure = 41;
        public const int FeedbackGateSafeMaxCollisions = 42;
        public const int FeedbackGateSafeStartUp = 43;
        public const int FeedbackGateSafeFile = 44;            //feedback on how to open the gate safely 
        public const int FeedbackGateSafeShutdown = 45;     //feedback on how to open the gate safely 


        public const int splitBranches = 3;         // max number of split branches
        
        public const int triggerName = 30;          // max length of trigger name
        public const int triggerDescription = 50;   // max length of trigger description
        /// <summary>
        /// This is a trigger id, not a length, even though it sits among the trigger length limits.
        /// </summary>
        public const int ClearAlarmTrg = 31;      // clear alarms trigger id

        public const int pcbName = 3;               // max length of PCB name

        public const int btMac = 8;                 // max length of BT MAC address

        /// <summary>
        /// Evaluates to 1, the byte size of the comms version field.
        /// </summary>
        public const int commsVersion = sizeof(byte);   // length of the comms version variable

        // remote button press constants
        public const int remoteMinLongPressMs = 1500;
        public const int remoteMinPressMs = 400;

        // Minimum Config.bin description (Could be larger)
        public const int configVersionMajor = 5;
        public const int configVersionMinor = 1;
        public const int configVersionPatch = 0;

        #endregion
    }
}
