/*
 * Exposes an iperf-based bandwidth executor to a service factory and runs each measurement in its
 * own session object. RegisterService adds this instance as the INetworkBandwidthExecutor and
 * records its identity. Start traces the launch and sets the trace category on the session
 * context. It then hands the context, this executor and the stored alternative resolver to a new
 * Iperf205ExecutorSession and returns that session's result.
 */
using System;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;
using System.Collections.Generic;

using Microsoft.Practices.Unity;

using NORRIRA.Business;
using NORRIRA.Core.Diagnostics;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    [Serializable]
    public class Iperf205Executor
        : NetworkBandwidthExecutor
    {
        #region private

        #region members
        /// <summary>
        /// Supplied at construction and passed on unchanged to every session that Start creates.
        /// </summary>
        private IIPAddressResolver alternativeIPAddressResolver;
        #endregion

        #endregion

        #region ctor
        public Iperf205Executor(DataChannelDescriptor dataChannelDescriptory, DataServiceMediator mediator,
                IIPAddressResolver alternativeIPAddressResolver)
            : base(dataChannelDescriptory, mediator)
        {
            this.alternativeIPAddressResolver = alternativeIPAddressResolver;
        }
        #endregion

        #region protected

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // The caller's list is appended to, so registering twice adds the identity twice.
            factory.RegisterExecuter<INetworkBandwidthExecutor>(this);
            services.Add(ServiceIdentity);
        }
        #endregion

        public override string ExecuterLabel
        {
            get
            {
                return Constants.Iperf205;
            }
        }

        public override NORRIRA.Services.NetworkBandwidthSessionResult Start(NORRIRA.ServiceModel.SessionContext<NetworkBandwidthSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.EquipmentData, Core.Trace.TraceEventType.Information,
                Constants.IperfVersionStarting, new object[0]);
            sessionContext.SetExecuterTraceCategory(TraceCategory.EquipmentData);
            NetworkBandwidthSessionResult results;
            // The using block disposes the session even if Start throws; the result is copied out
            // first and returned after disposal.
            using (Iperf205ExecutorSession session =
                new Iperf205ExecutorSession(sessionContext, this, alternativeIPAddressResolver))
            {
                results = session.Start();
            }
            return results;
        }
    }
}
