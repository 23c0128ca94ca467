/*
 * Joins a Wi‑Fi network by SSID and WPA2 password. On Android 10 and later it only registers a
 * network suggestion, leaving the connection to the system; on older versions it adds a
 * configuration and switches to it directly. Init must be called with a context first, otherwise
 * the null context makes the call throw, which is logged and returned as false.
 */
using Android.Content;
using Android.Net.Wifi;
using Android.OS;
using D5ConfigApp.Classes;
using D5ConfigApp.Persistence;
using System;
using System.Linq;

[assembly: global::Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.WifiConnector))]
namespace D5ConfigApp.Droid.Persistence
{
    public class WifiConnector : IWifiConnector
    {
        static Context _context;

        public static void Init(Context context)
        {
            _context = context;
        }

        public bool ConnectToWifi(string ssid, string password)
        {
            try
            {
                // For API 29+ Support
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
                {
                    var suggestion = new WifiNetworkSuggestion.Builder()
                       .SetSsid(ssid)
                       .SetWpa2Passphrase(password)
                       .Build();

                    var suggestionsList = new WifiNetworkSuggestion[]
                    {
                        suggestion
                    };

                    // Remove the previous network suggestions
                    var wifiManager = _context.GetSystemService(Context.WifiService) as WifiManager;
                    // Removing the same suggestion first clears any copy left by an earlier call
                    // before it is added again.
                    wifiManager.RemoveNetworkSuggestions(suggestionsList);

                    var status = wifiManager.AddNetworkSuggestions(suggestionsList);

                    // True here means the system accepted the suggestion, not that the device has
                    // joined the network; any other status returns false below.
                    if (status == NetworkStatus.SuggestionsSuccess)
                    {
                        // Connection success
                        return true;
                    }
                }
                else
                {

                    var wifiMgr = (WifiManager)_context.GetSystemService(Context.WifiService);

                    if (!wifiMgr.IsWifiEnabled)
                    {
                        wifiMgr.SetWifiEnabled(true);
                    }

                    // WifiConfiguration expects the SSID and pre-shared key as quoted strings, so
                    // an SSID abc is stored as "abc" with the quotes.
                    var wifiConfig = new WifiConfiguration
                    {
                        Ssid = string.Format("\"{0}\"", ssid),
                        PreSharedKey = string.Format("\"{0}\"", password)
                    };

                    // AddNetwork returns -1 when the configuration cannot be added.
                    var netId = wifiMgr.AddNetwork(wifiConfig);
                    var networkList = wifiMgr.ConfiguredNetworks;

                    wifiMgr.Disconnect();
                    // The network just added is enabled. If it could not be added, the first
                    // configured network whose name contains ssid is used, as the stored SSID
                    // carries quotes. True is returned without waiting for the connection.
                    wifiMgr.EnableNetwork(netId != -1 ? netId : networkList.FirstOrDefault(x => x.Ssid.Contains(ssid)).NetworkId, true);
                    wifiMgr.Reconnect();

                    return true;
                }

                // Connection Failed
                return false;
            }
            catch (Exception ex)
            {
                LogManager.LogError(ex);
                return false;
            }
        }
    }
}
