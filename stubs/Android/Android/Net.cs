// Stand-in for Android.Net, Android.Net.Wifi and Android.Webkit.MimeTypeMap of Mono.Android, and for
// AndroidX.Core.Content.FileProvider. The Wi-Fi manager has no radio: it keeps the suggestions and
// configured networks the app hands it, and the network it was told to enable.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly System.Uri uri;

        private Uri(System.Uri uri)
        {
            this.uri = uri;
        }

        /// <summary>
        /// Unlike Android's Uri.parse, which does not check its input, this throws for a string
        /// that System.Uri can't parse as an absolute URI.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(new System.Uri(uriString));

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath));

        public string Scheme => uri.Scheme;

        public string Authority => uri.Authority;

        public string Path => System.Uri.UnescapeDataString(uri.AbsolutePath);

        public override string ToString() => uri.ToString();
    }
}

namespace Android.Net.Wifi
{
    public enum NetworkStatus
    {
        SuggestionsSuccess = 0,
        SuggestionsErrorInternal = 1,
        SuggestionsErrorAppDisallowed = 2,
        SuggestionsErrorAddDuplicate = 3,
        SuggestionsErrorAddExceedsMaxPerApp = 4,
        SuggestionsErrorRemoveInvalid = 5
    }

    public class WifiNetworkSuggestion : Java.Lang.Object
    {
        public string Ssid { get; private set; }
        public string Passphrase { get; private set; }

        public override bool Equals(object obj) => obj is WifiNetworkSuggestion s && s.Ssid == Ssid && s.Passphrase == Passphrase;
        public override int GetHashCode() => (Ssid ?? "").GetHashCode();

        public class Builder : Java.Lang.Object
        {
            private readonly WifiNetworkSuggestion suggestion = new WifiNetworkSuggestion();

            public Builder SetSsid(string ssid)
            {
                suggestion.Ssid = ssid;
                return this;
            }

            public Builder SetWpa2Passphrase(string passphrase)
            {
                suggestion.Passphrase = passphrase;
                return this;
            }

            /// <summary>
            /// Gives back the one instance the builder keeps editing, so a setter called after
            /// Build changes the suggestion already built; Android builds a new object on each
            /// call.
            /// </summary>
            public WifiNetworkSuggestion Build() => suggestion;
        }
    }

    public class WifiConfiguration : Java.Lang.Object
    {
        public string Ssid { get; set; }
        public string PreSharedKey { get; set; }
        public int NetworkId { get; set; } = -1;
    }

    public class WifiManager : Java.Lang.Object
    {
        public List<WifiNetworkSuggestion> Suggestions { get; } = new List<WifiNetworkSuggestion>();
        private readonly List<WifiConfiguration> configured = new List<WifiConfiguration>();

        public bool IsWifiEnabled { get; private set; } = true;
        public bool IsConnected { get; private set; }
        /// <summary>Stand-in: the network last enabled with EnableNetwork.</summary>
        public int EnabledNetworkId { get; private set; } = -1;

        /// <summary>
        /// Always applies the change and returns true at every API level; on Android 10 and later
        /// this call does nothing and returns false for an app that targets that level.
        /// </summary>
        public bool SetWifiEnabled(bool enabled)
        {
            IsWifiEnabled = enabled;
            return true;
        }

        /// <summary>A suggestion already made is refused as a duplicate, as on Android.</summary>
        public NetworkStatus AddNetworkSuggestions(IList<WifiNetworkSuggestion> networkSuggestions)
        {
            if (networkSuggestions.Any(s => Suggestions.Contains(s)))
            {
                return NetworkStatus.SuggestionsErrorAddDuplicate;
            }
            Suggestions.AddRange(networkSuggestions);
            return NetworkStatus.SuggestionsSuccess;
        }

        public NetworkStatus RemoveNetworkSuggestions(IList<WifiNetworkSuggestion> networkSuggestions)
        {
            // Always reports success; Android answers SuggestionsErrorRemoveInvalid when a
            // suggestion in the list was never added.
            Suggestions.RemoveAll(s => networkSuggestions.Contains(s));
            return NetworkStatus.SuggestionsSuccess;
        }

        public int AddNetwork(WifiConfiguration config)
        {
            // Ids are list positions, so the first three networks get 0, 1 and 2; on Android 10
            // and later the real call returns -1 for an ordinary app.
            config.NetworkId = configured.Count;
            configured.Add(config);
            return config.NetworkId;
        }

        public IList<WifiConfiguration> ConfiguredNetworks => configured.ToList();

        public bool Disconnect()
        {
            IsConnected = false;
            return true;
        }

        public bool EnableNetwork(int netId, bool attemptConnect)
        {
            EnabledNetworkId = netId;
            return configured.Any(c => c.NetworkId == netId);
        }

        public bool Reconnect()
        {
            IsConnected = EnabledNetworkId >= 0;
            return true;
        }
    }
}

namespace Android.Webkit
{
    public class MimeTypeMap : Java.Lang.Object
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            { "pdf", "application/pdf" }, { "txt", "text/plain" }, { "csv", "text/comma-separated-values" },
            { "xml", "text/xml" }, { "json", "application/json" }, { "zip", "application/zip" }, { "html", "text/html" },
            { "png", "image/png" }, { "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "bin", "application/octet-stream" },
            { "xls", "application/vnd.ms-excel" }, { "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { "doc", "application/msword" }, { "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" }
        };

        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        /// <summary>Null for an extension it doesn't know.</summary>
        public string GetMimeTypeFromExtension(string extension)
        {
            return extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var type) ? type : null;
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class FileProvider
    {
        /// <summary>A content URI for the file; throws, as on Android, for an authority the app does not declare.</summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            if (!Android.StandIn.AndroidOS.ProviderAuthorities.Contains(authority))
            {
                throw new ArgumentException("Couldn't find meta-data for provider with authority " + authority);
            }
            return Android.Net.Uri.Parse("content://" + authority + "/files/" + System.Uri.EscapeDataString(file.Name));
        }
    }
}
