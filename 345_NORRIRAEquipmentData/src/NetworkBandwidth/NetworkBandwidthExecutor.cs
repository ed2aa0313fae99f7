/*
 * Shared base for bandwidth executors that fixes the service identity to NetworkBandwidthExecuter
 * and builds executable paths from the application folder. Its CanStart gathers every failed
 * precondition into one ValidationResults instead of stopping at the first, then appends the
 * results of the base executer's own checks.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    [Serializable]
    public abstract class NetworkBandwidthExecutor : BaseDataExecuter<NetworkBandwidthSettings, NetworkBandwidthSessionResult>, INetworkBandwidthExecutor
    {
        /// <summary>
        /// Checks in order: Iperf205.exe is present, the remote address parses as an IP address,
        /// the SSH library is present for UserDefinedVpn, and Both is rejected when default routes
        /// are configured. A null address or a host name fails TryParse and adds NotValidIpAddress.
        /// </summary>
        public override ValidationResults CanStart(NetworkBandwidthSettings settings)
        {
            ValidationResults ret = new ValidationResults();

            if (!File.Exists(ExecutableFilePath))
            {
                ret.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Properties.Resources.MissingServiceExecutable, @"Iperf205.exe"), this, ValidationReferences.ExecuterAssembly, null, null));
            }

            IPAddress ipAddress;
            if (!IPAddress.TryParse(settings.RemoteAddress.Address, out ipAddress))
            {
                ret.AddResult(new ValidationResult(Properties.Resources.NotValidIpAddress, null, String.Empty, String.Empty, null));
            }

            if (settings.Client == ConnectionClient.UserDefinedVpn)
            {
                // The SSH library is looked up beside the executing assembly, not in the
                // application path used for the executables.
                string sshAssembly = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Renci.SshNet.dll";
                if (!File.Exists(sshAssembly))
                {
                    ret.AddResult(new ValidationResult(Properties.Resources.MissingSSHAssembly, null, String.Empty, String.Empty, null));
                }
            }

            // When default routes are in use, only a single direction is accepted, so Both yields
            // a FullDuplexValidation result.
            if (DataServicesConfiguration.UseDefaultRoutes)
            {
                if (settings.Direction == NetworkBandwidthDirection.Both)
                {
                    ret.AddResult(new ValidationResult(Properties.Resources.FullDuplexValidation, this, ValidationReferences.NetworkBandwidthDirection, null, null));
                }
            }

            // Base results are added last, after this class's own checks.
            ret.AddAllResults(base.CanStart(settings));

            return ret;
        }

        /// <summary>
        /// Gets the executable file path.
        /// </summary>
        /// <value>The executable file path.</value>
        protected string ExecutableFilePath
        {
            // Recomputed on each access from FileLocator.Instance.ApplicationPath, so it follows
            // any change to that path.
            get { return Path.Combine(FileLocator.Instance.ApplicationPath, "Iperf205.exe"); }
        }

        protected string Iperf3ExecutableFilePath
        {
            get { return Path.Combine(FileLocator.Instance.ApplicationPath, "Iperf3.exe"); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkBandwidthExecutor"/> class.
        /// </summary>
        /// <param name="dataChannelDescriptory">The data channel descriptory.</param>
        /// <param name="mediator">The mediator.</param>
        protected NetworkBandwidthExecutor(DataChannelDescriptor dataChannelDescriptory, DataServiceMediator mediator)
            : base(dataChannelDescriptory, mediator, ServiceIdentity.NetworkBandwidthExecuter)
        {
        }
    }
}
