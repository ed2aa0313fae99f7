/*
 * Writes the current user's proxy settings through InternetSetOption, with a null handle and a
 * per-connection option list. SetProxy turns its arguments into an array of options and copies
 * them into one contiguous unmanaged block. It wraps that block in a list struct that is also
 * copied to unmanaged memory, then makes the call. ClearProxy and the one-argument overload are
 * shortcuts that leave the exceptions null, so they produce a direct or a single-server setting.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using NORRIRA.Equipment.Data.Http;

namespace NORRIRA.Equipment.Data
{
    internal class InternetSettingsWriter
    {
        /// <summary>
        /// Delete any proxy details we have stored
        /// </summary>
        public static bool ClearProxy()
        {
            // With no server, only the Flags option is written, and it is set to ProxyTypeDirect.
            return SetProxy(null, null);
        }

        /// <summary>
        /// Set the new proxy server details
        /// </summary>
        public static bool SetProxy(string proxyServer)
        {
            return SetProxy(proxyServer, null);
        }

        /// <summary>
        /// Returns true when the settings were applied. It throws Win32Exception when the call
        /// fails with a non-zero Win32 error, and returns false when it fails with error code zero.
        /// </summary>
        public static bool SetProxy(string proxyServer, string exceptions, bool bypassLAN = false, bool autoDetect = false, bool useScript = false, string script = null)
        {
            NativeMethods.InternetPerConnOptionList proxyOptions = new NativeMethods.InternetPerConnOptionList();

            NativeMethods.InternetConnectionOption[] option;

            // The script branch writes only the Flags and AutoConfigUrl options, and proxyServer,
            // exceptions and autoDetect do not affect it.
            if (useScript)
            {
                option = new NativeMethods.InternetConnectionOption[2];
                option[0].m_Option = PerConnOption.Flags;
                option[0].m_Value.m_Int = (int)(PerConnFlags.ProxyTypeAutoProxyUrl);
                option[1].m_Option = PerConnOption.AutoConfigUrl;
                option[1].m_Value.m_StringPtr = Marshal.StringToHGlobalAuto(script);
            }
            else
            {
                int size = 1;
                if (!string.IsNullOrEmpty(proxyServer))
                {
                    size++;

                    // Exceptions are only written alongside a server. For example, ("host:8080",
                    // "<local>") gives 3 options, while (null, "<local>") gives 1.
                    if (!string.IsNullOrEmpty(exceptions))
                    {
                        size++;
                    }
                }

                option = new NativeMethods.InternetConnectionOption[size];
                option[0].m_Option = PerConnOption.Flags;
                // autoDetect takes precedence. Otherwise, 1 option means direct only, and 2 or 3
                // options mean direct plus the named proxy.
                option[0].m_Value.m_Int = autoDetect ? (int)(PerConnFlags.ProxyTypeAutoDetect) : (size < 2 ? (int)(PerConnFlags.ProxyTypeDirect) : (int)(PerConnFlags.ProxyTypeDirect | PerConnFlags.ProxyTypeProxy));
                if (size > 1)
                {
                    option[1].m_Option = PerConnOption.ProxyServer;
                    option[1].m_Value.m_StringPtr = Marshal.StringToHGlobalAuto(proxyServer);
                    if (size > 2)
                    {
                        option[2].m_Option = PerConnOption.ProxyBypass;
                        option[2].m_Value.m_StringPtr = Marshal.StringToHGlobalAuto(exceptions);
                    }
                }
            }

            proxyOptions.szConnection = System.IntPtr.Zero;
            proxyOptions.dwOptionCount = option.Length;
            proxyOptions.dwOptionError = 0;


            int optionSize = Marshal.SizeOf(typeof(NativeMethods.InternetConnectionOption));
            proxyOptions.options = Marshal.AllocCoTaskMem(optionSize * option.Length);

            for (int cc = 0; cc < option.Length; cc++)
            {
                // Each struct is placed at base + cc * optionSize, so the native side can read the
                // options as an array.
                System.IntPtr opt1ptr = new System.IntPtr((proxyOptions.options).ToInt64() + (cc * optionSize));
                Marshal.StructureToPtr(option[cc], opt1ptr, false);
            }

            // dwSize must be set before StructureToPtr, because the unmanaged copy reflects only
            // the values the struct holds at that moment.
            proxyOptions.dwSize = Marshal.SizeOf(proxyOptions);
            System.IntPtr optr = Marshal.AllocCoTaskMem(proxyOptions.dwSize);
            Marshal.StructureToPtr(proxyOptions, optr, false);

            bool ret = NativeMethods.InternetSetOption(System.IntPtr.Zero, InternetOption.InternetOptionPerConnectionOption, optr, proxyOptions.dwSize);
            // -1 marks success. On failure the Win32 error code is kept, so a failure with error
            // code zero falls through to return false.
            int lastError = ret ? -1 : 0;
            if (0 == lastError)
            {
                lastError = Marshal.GetLastWin32Error();
            }

            // Both CoTaskMem blocks are freed after the call, whether it succeeded or failed.
            Marshal.FreeCoTaskMem(proxyOptions.options);
            Marshal.FreeCoTaskMem(optr);

            if (lastError > 0)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            return lastError < 0;
        }

    }
}
