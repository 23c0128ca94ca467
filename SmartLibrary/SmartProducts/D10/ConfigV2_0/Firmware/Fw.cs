using System.Security.Cryptography.X509Certificates;
using SmartLibrary;
using SmartLibrary.SmartProducts.D10.ConfigV2_0.Firmware;

#if SMART_DEBUG
#endif

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.Firmware
{
    public class Fw : SmartLibrary.SmartProducts.D5V2.ConfigV2_0.Firmware.Fw
    {
        public new const int deviceName = 30;
        public new const int gps = 100;
        public new const int address = 150;
        public new const int versionLength = 11;
        public new const int maxSpecialDays = 10;
        public new const int maxDst = 10;
        public new const int serialNumberBytes = 12;
        public new const int feedback = 151;
        public new const int companyName = 50;
        public new const int contactListName = 50;
        public new const int userTriggerConfigName = 50;
        public new const int buttonName = 50;
        public new const int website = 150;
        public new const int colour = 6;
        public new const int numberOfButtons = 8;
        public new const int dateTime = 17;
        public new const int maxIconId = 10;
        public new const int phoneUserName = 100;
        public new const int phoneNumberLength = 15;
        public new const int email = 150;
        public new const int remoteName = 30;
        public new const int templateName = 30;
        public new const int maxNumberOfRemotes = 1500;
        public new const int maxNumberOfSga = 5;
        public new const int batteryLowFeedback = 34;
        public new const int notificationMessage = 150;
        public new const int logDataLength = 35;
        public new const int maxStaticHandles = 500;
        public new const int timeWindowName = 30;
        public new const int numberOfComposites = 4;
        public new const int maxNumberSpecialDays = 35;
        public new const int maxConfigurableTriggers = 6;
        public new const int maxRampConfigs = 8;
        public new const int gateTriggerName = 30;
        public new const int gateTriggerDescription = 150;
        public new const float convertCountToMm = 1f;
        public new const float convertMmToCount = 1f;
        public new const int placeholderSize = 283;
        public new const int openPosDimensionless = 250;
        public new const int FeedbackGateSafeOverride = 35;
        public new const int FeedbackGateSafeInvalidFiles = 36;
        public new const int FeedbackGateSafeLimits = 37;
        public new const int FeedbackGateSafeTenp = 38;
        public new const int FeedbackGateSafeHardwareError = 39;
        public new const int FeedbackGateSafeXmrTilt = 40;
        public new const int FeedbackGateSafeSupplyFailure = 41;
        public new const int FeedbackGateSafeMaxCollisions = 42;
        public new const int FeedbackGateSafeStartUp = 43;
        public new const int FeedbackGateSafeFile = 44;
        public new const int FeedbackGateSafeShutdown = 45;
        public new const int splitBranches = 3;
        public new const int triggerName = 30;
        public new const int triggerDescription = 50;
        public new const int ClearAlarmTrg = 31;
        public new const int pcbName = 3;
        public new const int btMac = 8;
        public new const int commsVersion = 1;
        public new const int remoteMinLongPressMs = 1500; // ms
        public new const int remoteMinPressMs = 400; // ms

        public new const int configVersionMajor = 5;
        public new const int configVersionMinor = 1;
        public new const int configVersionPatch = 0;
        public Fw() : base()
        {
        }
    }
}
