/*
 * Defines the D20 ConfigV2_0 firmware constants by extending the D5V2 ConfigV2_0 Fw class with
 * integer limits, counts, feedback values and version numbers, plus two float conversion factors.
 * These are const fields, so the compiler copies their values into each caller. Code in another
 * assembly therefore sees a changed value only after it is rebuilt. Where the base class has a
 * member of the same name, the declaration here hides it for code that refers to this class.
 */
namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.Firmware
{
    public class Fw : D5V2.ConfigV2_0.Firmware.Fw
    {
        public const int deviceName = 30;
        public const int gps = 100;
        public const int address = 150;
        public const int versionLength = 11;
        public const int maxSpecialDays = 10;
        public const int maxDst = 10;
        public const int serialNumberBytes = 12;
        public const int feedback = 151;
        public const int companyName = 50;
        public const int contactListName = 50;
        public const int userTriggerConfigName = 50;
        public const int buttonName = 50;
        public const int website = 150;
        public const int colour = 6;
        public const int numberOfButtons = 8;
        public const int dateTime = 17;
        public const int maxIconId = 10;
        public const int phoneUserName = 100;
        public const int phoneNumberLength = 15;
        public const int email = 150;
        public const int remoteName = 30;
        public const int templateName = 30;
        public const int maxNumberOfRemotes = 1500;
        public const int maxNumberOfSga = 5;
        public const int batteryLowFeedback = 34;
        public const int notificationMessage = 150;
        public const int logDataLength = 35;
        public const int maxStaticHandles = 500;
        public const int timeWindowName = 30;
        public const int numberOfComposites = 4;
        /// <summary>
        /// Kept apart from maxSpecialDays above: that limit is 10 and this one is 35, so the two
        /// are not interchangeable.
        /// </summary>
        public const int maxNumberSpecialDays = 35;
        public const int maxConfigurableTriggers = 6;
        public const int maxRampConfigs = 8;
        public const int gateTriggerName = 30;
        public const int gateTriggerDescription = 150;
        /// <summary>
        /// Both factors are 1f, so conversion in either direction leaves a number unchanged. For
        /// example, 250 counts times convertCountToMm gives 250, and 250 times convertMmToCount
        /// gives 250 again.
        /// </summary>
        public const float convertCountToMm = 1f;
        public const float convertMmToCount = 1f;
        public const int placeholderSize = 283;
        public const int openPosDimensionless = 250;
        /// <summary>
        /// The FeedbackGateSafe values run from 35 to 45 with no gaps, right after
        /// batteryLowFeedback at 34. Any new value placed inside that range would repeat one
        /// already taken.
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
        public const int FeedbackGateSafeFile = 44;
        public const int FeedbackGateSafeShutdown = 45;

        public const int splitBranches = 3;
        public const int triggerName = 30;
        public const int triggerDescription = 50;

        public const int ClearAlarmTrg = 31;

        public const int pcbName = 3;
        public const int btMac = 8;
        public const int commsVersion = 1;
        public const int remoteMinLongPressMs = 1500;
        public const int remoteMinPressMs = 400;
        public const int configVersionMajor = 5;
        public const int configVersionMinor = 1;
        public const int configVersionPatch = 0;
    }
}
