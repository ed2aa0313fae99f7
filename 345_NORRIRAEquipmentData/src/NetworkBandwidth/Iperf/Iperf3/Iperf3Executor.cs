/*
 * Registers an executor that runs bandwidth sessions with Iperf3.exe from the application folder.
 * CanStart checks only that this executable exists. Start wraps each run in a disposable
 * Iperf3ExecutorSession, which also receives the optional alternative address resolver given at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;
using NORRIRA.Services;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    [Serializable]
    public class Iperf3Executor : NetworkBandwidthExecutor
    {
        IIPAddressResolver alternativeIPAddressResolver;

        public Iperf3Executor(DataChannelDescriptor dataChannelDescriptory, DataServiceMediator mediator, IIPAddressResolver alternativeIPAddressResolver)
            : base(dataChannelDescriptory, mediator)
        {
            this.alternativeIPAddressResolver = alternativeIPAddressResolver;
        }

        /// <summary>
        /// Registers this instance under INetworkBandwidthExecutor and records its identity in the
        /// caller's list.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<INetworkBandwidthExecutor>(this);
            services.Add(ServiceIdentity);
        }

        public override string ExecuterLabel
        {
            get { return "Iperf3 Network Bandwidth"; }
        }

        /// <summary>
        /// Replaces the base validation entirely: base.CanStart is not called, so only the
        /// Iperf3.exe check applies here.
        /// </summary>
        public override ValidationResults CanStart(NetworkBandwidthSettings settings)
        {
            ValidationResults ret = new ValidationResults();

            if (!File.Exists(Iperf3ExecutableFilePath))
            {
                ret.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Properties.Resources.MissingServiceExecutable, "Iperf3.exe"), this, ValidationReferences.ExecuterAssembly, null, null));
            }

            return ret;
        }
        public override NetworkBandwidthSessionResult Start(SessionContext<NetworkBandwidthSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.DataService, TraceEventType.Information, "Intializing IPerf3 for executing it ....");
            sessionContext.SetExecuterTraceCategory(TraceCategory.DataService);
            // The session is disposed when Start returns or throws, so each call works with a
            // fresh session.
            using (Iperf3ExecutorSession session = new Iperf3ExecutorSession(sessionContext, this, alternativeIPAddressResolver))
            {
                return session.Start();
            }

        }
    }
}
