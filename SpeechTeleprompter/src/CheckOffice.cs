/*
 * Detects whether Word is installed by probing the local-machine registry for a Word InstallRoot
 * key under Office versions 15.0 down to 8.0, stopping at the first key that opens. IsInstall
 * calls GetOfficePath, which returns the Path value from that key and the version it came from.
 * IsInstall reports success only when both are non-empty.
 */
using Microsoft.Win32;
using System;

namespace Speech_Teleprompter
{
    public class CheckOffice
    {
        public CheckOffice()
        {
        }

        /// <summary>
        /// Returns true only when both a path and a version were found, and then sets str_Version
        /// to a value such as "14.0". Otherwise str_Version stays empty.
        /// </summary>
        public static bool IsInstall(out string str_Version)
        {
            bool returnValue = false;
            string str_OfficePath;
            string str_OfficeVersion;

            str_Version = string.Empty;
            GetOfficePath(out str_OfficePath, out str_OfficeVersion);
            // A version alone is not enough. A key that opens but has a non-string Path value
            // leaves the path empty, so this returns false.
            if (!string.IsNullOrEmpty(str_OfficePath) && !string.IsNullOrEmpty(str_OfficeVersion))
            {
                returnValue = true;
                str_Version = str_OfficeVersion;
            }
            return returnValue;
        }

        private static void GetOfficePath(out string str_OfficePath, out string str_OfficeVersion)
        {
            string returnValue = string.Empty;
            string str_VersionKey = string.Empty;
            string str_ValueName = @"Path";
            RegistryKey localMachine = null;
            RegistryKey hKey = null;
            object objValue = null;
            try
            {
                localMachine = Registry.LocalMachine;
                // hKey is still null here, so this first probe always runs. Each later block runs
                // only while no earlier key has opened, so the newest version present wins.
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\15.0\Word\InstallRoot", false);
                    // The version is assigned even when OpenSubKey returns null. A later
                    // successful probe overwrites it, and if every probe fails it ends as "8.0"
                    // with an empty path.
                    str_VersionKey = @"15.0";
                    str_ValueName = @"Path";
                }
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Word\InstallRoot", false);
                    str_VersionKey = @"14.0";
                    str_ValueName = @"Path";
                }
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\12.0\Word\InstallRoot", false);
                    str_VersionKey = @"12.0";
                    str_ValueName = @"Path";
                }
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\11.0\Word\InstallRoot", false);
                    str_VersionKey = @"11.0";
                    str_ValueName = @"Path";
                }
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\10.0\Word\InstallRoot", false);
                    str_VersionKey = @"10.0";
                    str_ValueName = @"Path";
                }
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\9.0\Word\InstallRoot", false);
                    str_VersionKey = @"9.0";
                    str_ValueName = @"Path";
                }
                if (hKey == null)
                {
                    hKey = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\8.0\Word\InstallRoot", false);
                    str_VersionKey = @"8.0";
                    str_ValueName = @"Path";
                }
                if (hKey != null)
                {
                    objValue = hKey.GetValue(str_ValueName);
                    // Only a Path value of string kind is accepted. Any other kind leaves
                    // returnValue empty.
                    if (hKey.GetValueKind(str_ValueName) == RegistryValueKind.String)
                    {
                        returnValue = objValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Both handles are closed here on every exit path, including when an exception is
                // rethrown.
                if (localMachine != null)
                {
                    localMachine.Close();
                    localMachine = null;
                }
                if (hKey != null)
                {
                    hKey.Close();
                    hKey = null;
                }
            }
            // The out values are assigned only after the try block completes. If an exception
            // propagates, the caller gets no values.
            str_OfficePath = returnValue;
            str_OfficeVersion = str_VersionKey;
        }
    }
}
