/*
 * Brings a network connection up or down through an AT command handler borrowed from an
 * LGAtSupervisor, on top of the Ethernet connect executer base. Connecting enables the link
 * through the handler. When the handler reports the standard method and the instance was built to
 * need manual IP setup, it then reads the device IP, adds it to the adapter with netsh, pins a
 * static ARP entry with arp.exe and runs the base connect. Enable and disable share
 * m_connectionString by ref. Errors raised inside handler callbacks are kept as the handler's last
 * error and reported only once the session is cancelled or failed.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.LG.AT;
using NORRIRA.Equipment.LG.Properties;
using NORRIRA.Equipment.LG.Utility.Net;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services.Settings;
using NetworkInterface = System.Net.NetworkInformation.NetworkInterface;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

#endregion //Using Directives

namespace NORRIRA.Equipment.LG.Executers
{
    using Resources = NORRIRA.Equipment.LG.Properties.Resources;

    internal partial class NetworkConnectionExecuter : EthernetNetworkConnectExecuter
    {
        /// <summary>
        /// An empty result lets the start go ahead. A validation error is added only when
        /// LocalIPAddresses.SafeIsAssigned() is true and the settings do not allow succeeding when
        /// already connected.
        /// </summary>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(NetworkConnectSettings settings)
        {
            var validationResults = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

            if (LocalIPAddresses.SafeIsAssigned() &&
                !settings.SucceedIfAlreadyConnected)
            {
                // The message is attached with this executer as target and an empty key.
                validationResults.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.NetworkConnectAlreadyConnected, this, "", null, null));
            }

            return validationResults;
        }

        /// <summary>
        /// The handler does the actual enabling. The base connect runs only in the branch where the
        /// standard method was used and manual IP setup was required, and its return value is
        /// discarded. Otherwise the handler's result is returned as is, which can be null when the
        /// handler call threw but the session was not marked failed.
        /// </summary>
        protected override ConnectResult NdisConnect(ServiceModel.SessionContext<NetworkConnectSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "NdisConnect Start");

            var result = SetEnabled(sessionContext);

            if (result != null)
            {
                if (result.MethodUsed == ConnectMethod.Standard)
                {
                    if (IsManuallyAddIpToAdapterRequired)
                    {
                        // AddIpToAdapter returns false on an empty IP, a null NetworkInterface, or
                        // a failed or timed-out netsh or arp step.
                        if (!AddIpToAdapter())
                        {
                            sessionContext.ReportErrorAndThrow(Resources.NetworkConnectFailed, null);
                        }
                        base.NdisConnect(sessionContext);
                    }
                }
            }

            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "NdisConnect Stop");

            return result;
        }

        protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            // Disconnecting is left entirely to the handler; no base disconnect is called.
            DisconnectResult DisconnectResult = SetDisabled(sessionContext);
            return DisconnectResult;
        }

        /// <summary>
        /// Set once in the constructor and cleared on dispose. After that, SetEnabled and
        /// SetDisabled hit a null reference inside their outer try, which lands in their catch as
        /// an unknown error.
        /// </summary>
        private LGAtSupervisor AtSupervisor
        {
            get; set;
        }

        /// <summary>
        /// Passed by ref to both enable and disable, so a value the handler writes while connecting
        /// is what it receives when disconnecting.
        /// </summary>
        private string m_connectionString = "";
        private bool IsManuallyAddIpToAdapterRequired { get; set; }

        /// <summary>
        /// The supervisor came from the caller, so it is only dropped here, not disposed.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                AtSupervisor = null;
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// The three false flags go to the base constructor unchanged. A null supervisor is
        /// rejected at once rather than failing on the first connect.
        /// </summary>
        internal NetworkConnectionExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, LGAtSupervisor atSupervisor, bool isManuallyAddIpToAdapterRequired)
            : base(instanceIdentity, mediator, deviceName, false, false, false)
        {
            if (atSupervisor == null)
                throw new ArgumentNullException("atSupervisor");

            AtSupervisor = atSupervisor;
            IsManuallyAddIpToAdapterRequired = isManuallyAddIpToAdapterRequired;
        }

        /// <summary>
        /// Passes an 8-second span to UseAtHandler. An exception from SetNetworkConnectionEnabled
        /// is swallowed inside the callback and only its LastError is kept. Exceptions from
        /// UseAtHandler itself go to the outer catch and are reported as an unknown error. The
        /// swallowed case fails the call only if the session is cancelled or failed by then;
        /// otherwise null is returned.
        /// </summary>
        private ConnectResult SetEnabled<TSettings>(SessionContext<TSettings> sessionContext)
            where TSettings : ServiceSettings
        {
            ConnectResult result = null;
            ErrorCause errorCause = null;
            try
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(8), athandler =>
                {
                    try
                    {
                        result = athandler.SetNetworkConnectionEnabled(sessionContext, ref m_connectionString);
                    }
                    catch
                    {
                        errorCause = athandler.LastError;
                    }
                });
            }
            catch (Exception)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.UnknownError), Resources.NetworkConnectFailed));
            }

            // Reports the handler's recorded error, or an empty ErrorCause when none was captured,
            // before the throw below.
            if (sessionContext.IsCancelledOrFailed)
            {
                OnReportError(sessionContext, errorCause ?? new ErrorCause());
            }

            sessionContext.ThrowIfCancelledOrFailed();
            return result;
        }

        /// <summary>
        /// Same flow as SetEnabled, with a 5-second span and the disable call on the handler.
        /// </summary>
        private DisconnectResult SetDisabled<TSettings>(SessionContext<TSettings> sessionContext)
            where TSettings : ServiceSettings
        {
            DisconnectResult result = null;
            ErrorCause errorCause = null;
            try
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), athandler =>
                {
                    try
                    {
                        result = athandler.SetNetworkConnectionDisabled(sessionContext, ref m_connectionString);
                    }
                    catch
                    {
                        errorCause = athandler.LastError;
                    }
                });

            }

            catch (Exception)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.UnknownError), Resources.NetworkConnectFailed));
            }

            if (sessionContext.IsCancelledOrFailed)
            {
                OnReportError(sessionContext, errorCause ?? new ErrorCause());
            }

            sessionContext.ThrowIfCancelledOrFailed();
            return result;
        }

        /// <summary>
        /// Unlike the enable and disable paths, nothing here catches an exception thrown by
        /// UseAtHandler, so it propagates out of NdisConnect.
        /// </summary>
        private bool AddIpToAdapter()
        {
            bool result;
            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "AddIPToAdapter");

            string ipAddress = string.Empty;

            // The span given to UseAtHandler here is 5 milliseconds, not seconds.
            AtSupervisor.UseAtHandler(TimeSpan.FromMilliseconds(5), atHandler =>
            {
                ipAddress = atHandler.GetIPAddress();
            });

            if (!string.IsNullOrEmpty(ipAddress))
            {
                Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "ipAddress : [{0}]", ipAddress);

                if (NetworkInterface != null)
                {
                    // The ARP step runs only when netsh added both the address and the gateway
                    // within their waits.
                    result = NesthellProcess(NetworkInterface.Name, ipAddress, LGSettings.Gateway);
                    if (result)
                    {
                        result = ArpProcess(NetworkInterface.Name, ipAddress);
                    }
                }
                else
                {
                    result = false;
                    Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "NetworkInterface is null");
                }
            }
            else
            {
                result = false;
                Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "ipAddress is empty");
            }

            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "result : [{0}]", result);

            return result;
        }

        /// <summary>
        /// Looks up the adapter's IPv4 interface index and hands the IP and gateway to
        /// IPHelper.AddIPAddress. IPAddress.Parse throws FormatException on text that is not an
        /// address. A false result is only traced.
        /// </summary>
        private static void NesthellWin32Api(NetworkInterface networkInterface, string ipAddress, string gateway)
        {
            var adapterProp = networkInterface.GetIPProperties();
            if (adapterProp != null)
            {
                var ipProp = adapterProp.GetIPv4Properties();
                if (ipProp != null)
                {
                    var result = IPHelper.AddIPAddress(IPAddress.Parse(ipAddress), IPAddress.Parse(gateway), ipProp.Index);
                    if (!result)
                        Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "AddIPToAdapter Win32 API failed");
                }
            }
        }

        /// <summary>
        /// The index stays -1 when the adapter has no IP or IPv4 properties. The entry maps the IP
        /// to the adapter's own physical address as a static entry.
        /// </summary>
        private static void ArpWin32Api(NetworkInterface networkInterface, string ipAddress)
        {
            var adapterProp = networkInterface.GetIPProperties();

            var macAddress = new MACAddress(networkInterface.GetPhysicalAddress().GetAddressBytes());

            int index = -1;

            if (adapterProp != null)
            {
                var ipProp = adapterProp.GetIPv4Properties();
                if (ipProp != null)
                    index = ipProp.Index;
            }

            var arpEntry = new ArpEntry(index, macAddress, IPAddress.Parse(ipAddress), ArpEntryType.StaticEntry);

            IPHelper.CreateArpEntry(arpEntry);
        }

        private static bool IsPlainIpAddress(string value)
        {
            IPAddress address;
            return IPAddress.TryParse(value, out address) && address.ToString() == value;
        }

        private bool NesthellProcess(string connectionName, string ipAddress, string gateway)
        {
            // A double quote in the name would close the quoted name= argument early, so such
            // names fail the check before netsh is started.
            var result = IsPlainIpAddress(ipAddress) && (connectionName ?? string.Empty).IndexOf('"') < 0;

            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Nesthell Start : [{0}]", connectionName);
            if (result)
            {
                // The same Process object is started twice, first for the address and then, after
                // it exits, for the gateway.
                using (var process = new Process())
                {
                    process.StartInfo.FileName = "netsh.exe";

                    var arguments = new StringBuilder("add address name=\"");
                    arguments.Append(connectionName);
                    arguments.Append("\" addr=");
                    arguments.Append(ipAddress);
                    // Mask and gateway metric are fixed. The gateway text from LGSettings is
                    // appended as given.
                    arguments.Append(" mask=255.255.255.0 gateway=");
                    arguments.Append(gateway);
                    arguments.Append(" gwmetric=1");
                    process.StartInfo.Arguments = arguments.ToString();

                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    try
                    {
                        Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "process start arguments : [{0}]", process.StartInfo.Arguments);
                        process.Start();

                        // Waits up to 20 seconds. Success means only that netsh exited in time;
                        // its exit code and output are not checked.
                        result = process.WaitForExit(20000);
                        if (!result)
                        {
                            Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Failed to Add IP to connectionName : [{0}]", connectionName);
                        }

                        // Redirected output is read and discarded.
                        process.StandardOutput.ReadToEnd();
                        Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "process end arguments : [{0}] result : [{1}]",
                                                                            process.StartInfo.Arguments,
                                                                            result);
                    }
                    catch (Exception e)
                    {
                        result = false;
                        Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Error Occured Adding IP to connectionName [{0}] Exception [{1}]", connectionName, e.ToString());
                    }

                    // The gateway command is issued only after the address command exited within
                    // its wait.
                    if (result)
                    {
                        Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Nesthell Gateway Start : [{0}]", connectionName);

                        var gatewayArguments = new StringBuilder("add gateway name=\"");
                        gatewayArguments.Append(connectionName);
                        gatewayArguments.Append("\" metric=1");
                        process.StartInfo.Arguments = gatewayArguments.ToString();

                        try
                        {
                            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "process start arguments : [{0}]", process.StartInfo.Arguments);
                            process.Start();

                            // Same 20-second rule, so overall success needs both netsh runs to
                            // finish in time.
                            result = process.WaitForExit(20000);
                            if (!result)
                            {
                                Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Failed to Add Gateway to connectionName : [{0}]", connectionName);
                            }

                            process.StandardOutput.ReadToEnd();
                            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "process end arguments : [{0}] result : [{1}]",
                                                                                process.StartInfo.Arguments,
                                                                                result);
                        }
                        catch (Exception e)
                        {
                            result = false;
                            Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Error Occured Adding Gateway to connectionName [{0}] Exception [{1}]", connectionName, e.ToString());
                        }
                    }
                }
            }

            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Nesthell End : [{0}] result : [{1}]", connectionName, result);
            return result;

        }

        /// <summary>
        /// Adds a static ARP entry mapping the IP to the adapter's own MAC address, formatted with
        /// '-' separators for arp -s. When NetworkInterface is null, the method returns the address
        /// check alone without running arp; a valid address then gives true.
        /// </summary>
        private bool ArpProcess(string connectionName, string ipAddress)
        {
            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Arp Start : [{0}]", connectionName);

            var result = IsPlainIpAddress(ipAddress);
            if (result && NetworkInterface != null)
            {
                var macAddress = new MACAddress(NetworkInterface.GetPhysicalAddress().GetAddressBytes());

                using (var arpProcess = new Process())
                {
                    arpProcess.StartInfo.FileName = "arp.exe";
                    var arpargument = new StringBuilder("-s ");
                    arpargument.Append(ipAddress);
                    arpargument.Append(" ");
                    arpargument.Append(macAddress.ToString('-'));

                    arpProcess.StartInfo.Arguments = arpargument.ToString();
                    arpProcess.StartInfo.UseShellExecute = false;
                    arpProcess.StartInfo.CreateNoWindow = true;
                    arpProcess.StartInfo.RedirectStandardOutput = true;
                    try
                    {
                        Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "arpProcess start arguments : [{0}]", arpProcess.StartInfo.Arguments);
                        arpProcess.Start();

                        // Waits up to 5 seconds. As with netsh, only a timely exit counts, not
                        // arp's exit code.
                        result = arpProcess.WaitForExit(5000);
                        if (!result)
                        {
                            Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Failed to create to arp table : [{0}]", connectionName);
                        }

                        arpProcess.StandardOutput.ReadToEnd();
                        Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "arpProcess end arguments : [{0}] result : [{1}]",
                                                                            arpProcess.StartInfo.Arguments,
                                                                            result);
                    }
                    catch (Exception e)
                    {
                        Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Error Occured Adding Arp table to connectionName [{0}] Exception [{1}]", connectionName, e.ToString());
                        result = false;
                    }
                }
            }
            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Arp End : [{0}] result : [{1}]", connectionName, result);

            return result;
        }
    }
}
