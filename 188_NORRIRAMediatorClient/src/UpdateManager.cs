using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

using NORRIRA.Core.Security;
using NORRIRA.Domain.Config;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Common;

namespace NORRIRA.Mediator.Client
{
    /// <summary>
    /// Starts the updater executable.
    /// </summary>
    internal sealed class UpdateManager
    {
        /// <summary>
        /// the one and only instance
        /// </summary>
        static readonly UpdateManager OneAndOnlyInstance = new UpdateManager();

        /// <summary>
        /// update executable
        /// </summary>
        string updateExecutable;

        /// <summary>
        /// Initializes the <see cref="UpdateManager"/> class.
        /// </summary>
        static UpdateManager()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        /// <remarks>
        /// <para>
        /// The property <see cref="Instance"/> gives access to the
        /// unique instance of <see cref="UpdateManager"/> class.
        /// </para>
        /// </remarks>
        internal static UpdateManager Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// start
        /// </summary>
        internal bool Start()
        {
            bool returnValue = false;

            // check network available
            if(NetworkInterface.GetIsNetworkAvailable())
            {
                // Check window is run as administrator?
                if(UserAccountControl.Instance.IsRunAsAdmin)
                {
                    #region for production for client

                    // true update path
                    string[] paths = new string[]
                    {
                        MediatorConfigurationSection.Instance.TrueUpdatePath,
                        "UPDATER_EXECUTABLE"
                    };

                    // update executable file
                    if(string.IsNullOrEmpty(updateExecutable))
                    {
                        this.updateExecutable = Path.Combine(paths);
                    }

                    // check the file is exist
                    if(File.Exists(updateExecutable))
                    {
                        // check proxy
                        Uri uri = new Uri(string.Format(CultureInfo.InvariantCulture, "http://{0}/{1}", "downloads.example", ".TEMSDMS.Updater.exe"));

                        Uri proxyUri = WebRequest.GetSystemWebProxy().GetProxy(uri);

                        // log the proxy address
                        Logger.Log(proxyUri.AbsoluteUri);

                        // start it
                        using(Process.Start(updateExecutable))
                        {
                        }

                        returnValue = true;
                    }

                    #endregion
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Starts the specified maximum milliseconds skew.
        /// </summary>
        /// <param name="maxMillisecondsSkew">The maximum milliseconds skew.</param>
        internal bool Start(int maxMillisecondsSkew)
        {
            bool returnValue = false;

            // check network available
            if(NetworkInterface.GetIsNetworkAvailable())
            {
                // check window is run as administrator?
                if(UserAccountControl.Instance.IsRunAsAdmin)
                {
                    #region for production for client

                    // true update path
                    string[] paths = new string[]
                    {
                        MediatorConfigurationSection.Instance.TrueUpdatePath,
                        "UPDATER_EXECUTABLE"
                    };

                    // update executable file
                    if(string.IsNullOrEmpty(updateExecutable))
                    {
                        this.updateExecutable = Path.Combine(paths);
                    }

                    // check the file is exist
                    if(File.Exists(updateExecutable))
                    {
                        // check proxy 
                        Uri uri = new Uri(string.Format(CultureInfo.InvariantCulture, "http://{0}/{1}", "downloads.example", ".TEMSDMS.Updater.exe"));

                        Uri proxyUri = WebRequest.GetSystemWebProxy().GetProxy(uri);

                        // log the proxy address
                        Logger.Log(proxyUri.AbsoluteUri);

                        // start it
                        using(Process process = Process.Start(updateExecutable))
                        {
                            returnValue = true;
                        }
                    }

                    #endregion
                }
            }

            return returnValue;
        }
    }
}
