/*
 * Stores per-user settings as values under one HKEY_CURRENT_USER key and formats epoch-millisecond
 * timestamps as UTC text.
 */
using Microsoft.Win32;
using System;

namespace XProtectGateway
{
    public class Util
    {
        private const string RegistryKeyPath = "SOFTWARE\\SyleRelXprotectConnector";

        public const string DisableAutologin = "disableAutologin";

        public static void SaveSetting<T>(string key, T value)
        {
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(RegistryKeyPath);
            registryKey.SetValue(key, value);
            registryKey.Close();
        }

        /// <summary>
        /// CreateSubKey opens or creates the key; when the value is missing, the default is written
        /// back and returned, otherwise the stored object is cast to T.
        /// </summary>
        public static T LoadSetting<T>(string key, T defaultValue)
        {
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(RegistryKeyPath);
            object value = registryKey.GetValue(key);
            if (value == null)
            {
                registryKey.SetValue(key, defaultValue);
                value = defaultValue;
            }
            registryKey.Close();
            return (T)value;
        }

        /// <summary>
        /// SetValue stores a bool as the string "True" or "False", which bool.Parse reads back.
        /// </summary>
        public static bool LoadBoolSetting(string key, bool defaultValue)
        {
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(RegistryKeyPath);
            object value = registryKey.GetValue(key);
            if (value == null)
            {
                registryKey.SetValue(key, defaultValue);
                registryKey.Close();
                return defaultValue;
            }
            registryKey.Close();
            return bool.Parse((string)value);
        }

        /// <summary>
        /// UTC with second precision; 0 gives 1970-01-01 00:00:00.
        /// </summary>
        public static string FormatEpochMillis(long timestamp)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(timestamp).UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
