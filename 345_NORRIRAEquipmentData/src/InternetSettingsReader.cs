/*
 * Reads the current user's proxy settings. It does this either from the registry or through
 * InternetQueryOption, with a null handle, one option at a time. Every property except
 * IsAutoProxyDetection calls GetInternetConnectionOption with one PerConnOption and then reads the
 * returned value. That value is either a string pointer, turned into text and split for the
 * caller, or an integer read as PerConnFlags. If a query fails, the option comes back with a zero
 * value, so the string properties fall back to null, empty or -1 results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using NORRIRA.Equipment.Data.Http;

namespace NORRIRA.Equipment.Data
{
    internal class InternetSettingsReader
    {
        private const byte AutoProxyDetection = 0x09;
        /// <summary>
        /// The flag byte is read at index 8 of DefaultConnectionSettings and compared with
        /// AutoProxyDetection.
        /// </summary>
        private const byte AutoProxyDetectionIndex = 0x08;
        /// <summary>
        /// Gets a flag indicating whether the system automatically searches a URL and port number based on the bytecode of Auto-Proxy.
        /// </summary>

        public static bool IsAutoProxyDetection()
        {
            bool ret = false;

            // The key is opened writable, although this method only reads from it.
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", true))
            {
                byte[] value = (Byte[])regKey.GetValue("DefaultConnectionSettings");

                // The length check keeps the index read in range, so a blob with eight bytes or
                // fewer gives false.
                if (null != value && value.Length > AutoProxyDetectionIndex && value[AutoProxyDetectionIndex] == AutoProxyDetection)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Gets the Ip address of network proxy server.
        /// </summary>
        public static string ProxyServerIp
        {
            get
            {
                NativeMethods.InternetConnectionOption connectionOption = GetInternetConnectionOption(PerConnOption.ProxyServer);
                // The server string holds host and port joined by a colon, for example
                // "proxy.local:8080", which RetrieveProxyIp cuts to "proxy.local".
                string proxyIp = Marshal.PtrToStringAnsi(connectionOption.m_Value.m_StringPtr);
                return RetrieveProxyIp(proxyIp);
            }
        }

        /// <summary>
        /// Get the port of network proxy server
        /// </summary>
        public static int ProxyServerPort
        {
            get
            {
                NativeMethods.InternetConnectionOption connectionOption = GetInternetConnectionOption(PerConnOption.ProxyServer);
                string proxyIp = Marshal.PtrToStringAnsi(connectionOption.m_Value.m_StringPtr);
                // For "proxy.local:8080" this gives 8080; with no colon or a non-numeric port it
                // gives -1.
                return RetrieveProxyPort(proxyIp);
            }
        }

        public static bool BypassLocalAddresses
        {
            get
            {
                bool isBypassed = false;

                NativeMethods.InternetConnectionOption connectionOption = GetInternetConnectionOption(PerConnOption.ProxyBypass);
                string proxyBypass = Marshal.PtrToStringUni(connectionOption.m_Value.m_StringPtr);

                // "<local>" is matched as a substring anywhere in the semicolon-separated bypass
                // list.
                if (null != proxyBypass && proxyBypass.IndexOf("<local>") >= 0)
                {
                    isBypassed = true;
                }

                return isBypassed;
            }
        }

        /// <summary>
        /// Gets the automatic configuration proxy server address.
        /// </summary>
        /// <value>The automatic configuration proxy server URL.</value>
        public static string AutoConfigurationProxyServerUrl
        {
            get
            {
                string proxyConfigUrl = string.Empty;
                NativeMethods.InternetConnectionOption connectionOption = GetInternetConnectionOption(PerConnOption.AutoConfigUrl);
                proxyConfigUrl = Marshal.PtrToStringAnsi(connectionOption.m_Value.m_StringPtr);
                // Marshal.PtrToStringAnsi returns null for a zero pointer, so a failed or unset
                // query is normalised to an empty string here.
                if (string.IsNullOrEmpty(proxyConfigUrl))
                {
                    proxyConfigUrl = string.Empty;
                }

                return proxyConfigUrl;
            }
        }

        public static PerConnFlags ConnectionType
        {
            get
            {
                NativeMethods.InternetConnectionOption connectionOption = GetInternetConnectionOption(PerConnOption.Flags);
                // The integer value is cast straight to the flags enum, so several proxy types can
                // be set in one value.
                return (PerConnFlags)connectionOption.m_Value.m_Int;
            }
        }

        public static List<string> ProxyExceptions
        {
            get
            {
                List<string> ret = new List<string>();

                NativeMethods.InternetConnectionOption connectionOption = GetInternetConnectionOption(PerConnOption.ProxyBypass);
                string proxyBypass = Marshal.PtrToStringUni(connectionOption.m_Value.m_StringPtr);

                if (!string.IsNullOrEmpty(proxyBypass))
                {
                    // "*.local;<local>" becomes ["*.local", "<local>"]. Empty entries from doubled
                    // or trailing semicolons are kept.
                    ret = proxyBypass.Split(';').ToList();
                }

                return ret;
            }
        }

        private static string RetrieveProxyIp(string proxyInfo)
        {
            string ret = string.Empty;
            if (!string.IsNullOrEmpty(proxyInfo))
            {
                // Only the part before the first colon is kept.
                string[] tmp = proxyInfo.Split(':');
                if (tmp.Length > 0)
                {
                    ret = tmp[0];
                }
            }
            return ret;
        }

        private static int RetrieveProxyPort(string proxyInfo)
        {
            // -1 means no port could be found: the input was null or empty, had no colon, or had a
            // non-integer second part.
            int ret = -1;
            if (!string.IsNullOrEmpty(proxyInfo))
            {
                string[] tmp = proxyInfo.Split(':');
                if (tmp.Length > 1)
                {
                    if (!int.TryParse(tmp[1], out ret))
                    {
                        ret = -1;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds a one-entry option list with no connection name, so the default connection is
        /// queried. The native buffer is freed before returning, and the option is returned by
        /// value. If InternetQueryOption fails, the caller gets the request unchanged, with only
        /// m_Option set and its value zeroed.
        /// </summary>
        private static NativeMethods.InternetConnectionOption GetInternetConnectionOption(PerConnOption pco)
        {
            NativeMethods.InternetPerConnOptionList list = new NativeMethods.InternetPerConnOptionList();
            NativeMethods.InternetConnectionOption option = new NativeMethods.InternetConnectionOption();

            GCHandle handle = GCHandle.Alloc(option, GCHandleType.Pinned);
            try
            {
                option.m_Option = pco;

                int optionSize = Marshal.SizeOf(list);
                // dwSize must be the size of the list struct itself, passed in optionSize, which
                // the native call also takes by reference.
                list.dwSize = optionSize;
                list.szConnection = IntPtr.Zero;
                list.dwOptionCount = 1;
                list.dwOptionError = 0;

                int optionArraySize = Marshal.SizeOf(option);
                list.options = Marshal.AllocCoTaskMem(optionArraySize);
                IntPtr ipOptionArray = list.options;

                // The option struct is copied into unmanaged memory because the list refers to its
                // options only through a pointer.
                Marshal.StructureToPtr(option, ipOptionArray, false);

                if (NativeMethods.InternetQueryOption(IntPtr.Zero, (int)InternetOption.InternetOptionPerConnectionOption, ref list, ref optionSize))
                {
                    // On success the native call has written the result into the same buffer, so
                    // the struct is read back from list.options.
                    option = (NativeMethods.InternetConnectionOption)Marshal.PtrToStructure(list.options, typeof(NativeMethods.InternetConnectionOption));
                }

                Marshal.FreeCoTaskMem(list.options);  // Free the allocated memory.
            }
            finally
            {
                handle.Free();
            }

            return option;
        }
    }
}
