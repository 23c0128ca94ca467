/*
 * Classifies the current connection into NetworkSpeed values for the shared code. The
 * Xamarin.Essentials access level first rules out anything without internet, then the connection
 * profiles are checked with Wi‑Fi taking priority, and only a cellular connection is graded
 * further by the radio type TelephonyManager reports. Any exception is written to the log file and
 * reported as None.
 */
using Android.Telephony;
using D5ConfigApp.Classes;
using D5ConfigApp.Enums;
using D5ConfigApp.Persistence;
using System;
using System.Linq;
using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.DeviceNetworkInfo))]
namespace D5ConfigApp.Droid.Persistence
{
    public class DeviceNetworkInfo : IDeviceNetworkInfo
    {
        public NetworkSpeed GetNetworkSpeed()
        {
            try
            {
                var context = global::Android.App.Application.Context;
                // The manager is created up front but read only in the cellular branch.
                TelephonyManager tm = TelephonyManager.FromContext(context);

                var accessType = Connectivity.NetworkAccess;

                // Only Internet and ConstrainedInternet access fall through; None, Unknown and
                // Local, such as a Wi‑Fi link with no internet, all count as no connection.
                switch(accessType)
                {
                    case Xamarin.Essentials.NetworkAccess.None:
                        return NetworkSpeed.None;

                    case Xamarin.Essentials.NetworkAccess.Unknown:
                        return NetworkSpeed.None;

                    case Xamarin.Essentials.NetworkAccess.Local:
                        return NetworkSpeed.None;

                    default:
                        break;
                }

                // Wi‑Fi is tested first, so a device on both Wi‑Fi and cellular reports Broadband
                // without the radio type being read.
                if (Connectivity.ConnectionProfiles.Contains(Xamarin.Essentials.ConnectionProfile.WiFi))
                {
                    return NetworkSpeed.Broadband;
                }
                else if(Connectivity.ConnectionProfiles.Contains(Xamarin.Essentials.ConnectionProfile.Unknown))
                {
                    // Unknown is tested before Cellular, so a profile list holding both yields
                    // None.
                    return NetworkSpeed.None;
                }
                else if (Connectivity.ConnectionProfiles.Contains(Xamarin.Essentials.ConnectionProfile.Cellular))
                {
                    // 2G-class and unknown radio types map to Cellular3G, while UMTS and later
                    // types map to Broadband; for example an EDGE connection gives Cellular3G and
                    // LTE gives Broadband.
                    switch (tm.NetworkType)
                    {
                        case NetworkType.Unknown:                       // Current network is unknown
                        case NetworkType.Gprs:                          // GPRS. Around 100 Kbps 
                        case NetworkType.Edge:                          // EDGE. Around 200 Kbps
                        case NetworkType.Iden:                          // iDen. Around 25 Kbps
                        case NetworkType.Cdma:                          // CDMA. Either IS95A or IS95B. Around 14 Kbps
                        case NetworkType.OneXrtt:                       // 1xRTT. Around 50-100 Kbps
                        case NetworkType.Gsm:                           // GSM
                            return NetworkSpeed.Cellular3G;

                        case NetworkType.Umts:                          // UMTS. Around 400-7000 Kbps
                        case NetworkType.Hsdpa:                         // HSDPA. Around 2-14 Mbps
                        case NetworkType.Hsupa:                         // HSUPA. Around 1-23 Mbps 
                        case NetworkType.Hspa:                          // HSPA. Around 700-1700 Kbps
                        case NetworkType.Evdo0:                         // EVDO revision 0. Around 400-1000 Kbps
                        case NetworkType.EvdoA:                         // EVDO revision A. Around 600-1400 Kbps
                        case NetworkType.EvdoB:                         // EVDO revision B. Around 5 Mbps
                        case NetworkType.Hspap:                         // HSPAP. Around 10-20 Mbps
                        case NetworkType.Ehrpd:                         // eHRPD. Around 1-2+ Mbps
                            return NetworkSpeed.Broadband;

                        case NetworkType.TdScdma:                       // TD-SCDMA
                        case NetworkType.Lte:                           // LTE. Around 10+ Mbps
                        case NetworkType.Iwlan:                         // IWLAN
                            return NetworkSpeed.Broadband;

                        default:
                            // Any radio type not listed above falls back to Cellular3G.
                            return NetworkSpeed.Cellular3G;
                    }
                }

                // Reached when the profiles hold none of Wi‑Fi, Unknown or Cellular, for example
                // Ethernet or Bluetooth only, which are reported as Cellular3G.
                return NetworkSpeed.Cellular3G;

            }
            catch (Exception ex)
            {
                // LogErrorToFile receives the full exception text, including the stack trace.
                LogManager.LogErrorToFile(ex.ToString());
                return NetworkSpeed.None;
            }

        }
    }
}
