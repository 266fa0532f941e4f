using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using org.ElvoMex.Core;

namespace org.ElvoMex.Tools
{
    public class WebUtils : MonoBehaviour
    {
        // Browser functions, available only in WebGL builds
        private static bool IsFullscreenAvailable()
        {
            // Always throws here. Callers use the wrappers below, which turn the exception into
            // false.
            throw new PlatformNotSupportedException("Supported only webgl");
        }
        
        private static bool ToggleFullscreen()
        {
            throw new PlatformNotSupportedException("Supported only webgl");
        }
        
        private static IntPtr GetParam(string name)
        {
            throw new PlatformNotSupportedException("Supported only webgl");
        }

        // Check if fullscreen mode is available
        public static bool CanFullscreenEnable()
        {
            try {
                // Any failure is logged and reported as false, so false also covers "could not
                // check".
                return IsFullscreenAvailable();
            } catch (Exception e) {
                Debug.LogError("Failed to check IsFullscreenAvailable: " + e.Message);
                return false;
            }
        }

        // Toggle fullscreen mode
        public static bool ChangeFullscreenMode()
        {
            try {
                // False means either no toggle happened or the call failed.
                return ToggleFullscreen();
            } catch (Exception e) {
                Debug.LogError("Failed to invoke ToggleFullscreen: " + e.Message);
                return false;
            }
        }


        // Method for extracting a referral ID from a URL
        public static long ExtractReferrer(string url)
        {
            // Takes the first digit run after "referrer=", e.g. "?referrer=123&x=1" gives 123. It
            // returns 0 when absent or beyond long.MaxValue.
            var match = new System.Text.RegularExpressions.Regex("referrer=(\\d+)").Match(url);
            
            // If the referral ID is found, return it
            return match.Success && match.Groups.Count > 1 && long.TryParse(match.Groups[1].Value, out var referrerId) ? referrerId : 0;
        }
        
        // Method for extracting a specific field from a URL
        public static string ExtractField(string url, string field)
        {
            if (string.IsNullOrEmpty(url))
            {
                Debug.LogWarning("ExtractField: URL is null or empty");
                return string.Empty;
            }

            // Throws UriFormatException for relative or malformed URLs. The fragment is checked
            // before the query, so "?id=1#id=2" gives "2".
            var uri = new Uri(url);

            // First, check the query parameters
            var queryParams = ParseQuery(uri.Query);
            // Then, check the fragment parameters
            var fragmentParams = ParseQuery(uri.Fragment);
            
            // Check if the specified field (parameter) exists in the fragment
            if (fragmentParams.TryGetValue(field, out var param))
                return param;
        
            // Then check the query parameters
            if (queryParams.TryGetValue(field, out param))
                return param;
        

            // If the field was not found in either the query or fragment, return empty string
            return string.Empty;
        }
        
        // Method for getting param from Url string  
        public static string GetParamValue(string name, string defaultValue = null)
        {
            // GetParam always throws here, so this throws PlatformNotSupportedException instead of
            // returning defaultValue.
            return Marshal.PtrToStringAuto(GetParam(name)) ?? defaultValue;
        }
        
        // Method for parsing a query string into a dictionary of key-value pairs
        public static Dictionary<string, string> ParseQuery(string query)
        {
            var result = new Dictionary<string, string>();

            // If the query string is empty, return an empty dictionary
            if (string.IsNullOrEmpty(query))
                return result;

            // Remove the '?' or '#' at the beginning of the query if present
            if (query[0] == '?' || query[0] == '#')
                query = query.Substring(1);

            // Split the query string by '&' to separate key-value pairs
            var pairs = query.Split('&');

            // Pairs without exactly one '=' are dropped ("a", "a=b=c"). Later duplicates overwrite
            // earlier ones, and '+' is not turned into a space.
            foreach (var pair in pairs)
            {
                // Split each pair by '=' to separate key and value
                var keyValue = pair.Split('=');
                if (keyValue.Length == 2)
                {
                    var key = Uri.UnescapeDataString(keyValue[0]);
                    var value = Uri.UnescapeDataString(keyValue[1]);

                    result[key] = value;
                }
            }

            return result;
        }
    }
}
