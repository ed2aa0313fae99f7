/*
 * Runs a social network data test session and registers the executer with a service factory. Start
 * tags the session context with the social trace category, then creates a disposable
 * SocialNetworkExecuterSession from the context, this executer and the request factory, and
 * returns the result of that session's Start. SocialNetworkExecuterRemotingHelper is a
 * MarshalByRefObject that forwards progress, error, port, address resolution and route callbacks
 * to the Internal methods of one session, so callers in another application domain reach that
 * session by reference.
 */
using System;
using System.Collections.Generic;
using System.Net;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Data service executer of Social Network test.
    /// </summary>
    [Serializable]
    public class SocialNetworkExecuter : BaseDataExecuter<SocialNetworkSettings, SocialNetworkSessionResult>, ISocialNetworkExecuter
    {
        #region Construction
        public SocialNetworkExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IHttpWebRequestFactory requestFactory)
            : base(dataChannelDescriptor, mediator, ServiceIdentity.SocialNetworkExecuter)
        {
            // A null factory fails at construction instead of when a session is later started.
            if (null == requestFactory) { throw new ArgumentNullException("requestFactory"); }
            this.requestFactory = requestFactory;
        }
        #endregion

        #region IServiceExecuter<SocialNetworkSettings,SocialNetworkSessionResult> Members
        public override SocialNetworkSessionResult Start(SessionContext<SocialNetworkSettings> sessionContext)
        {
            // The category is set on the context before the session is built from it.
            sessionContext.SetExecuterTraceCategory(TraceCategory.Social);
            // The using block disposes the session after a normal return and also when Start
            // throws.
            using (SocialNetworkExecuterSession session = new SocialNetworkExecuterSession(sessionContext, this, requestFactory))
            {
                return session.Start();
            }
        }
        #endregion

        #region CoreExecuter Members
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance under the ISocialNetworkExecuter interface, then adds its
            // identity to the caller's list.
            factory.RegisterExecuter<ISocialNetworkExecuter>(this);
            services.Add(ServiceIdentity);
        }
        #endregion

        #region Member Variables
        private IHttpWebRequestFactory requestFactory;
        #endregion
    }

    /// <summary>
    /// Remoting helper class for the SocialNetworkExecuterSession.
    /// </summary>
    internal class SocialNetworkExecuterRemotingHelper : MarshalByRefObject, ISocialNetworkExecuterCallback
    {
        #region ISocialNetworkExecuterCallback Members
        public void UpdateProgress(SessionContext<SocialNetworkSettings> sessionContext, Core.Synchronization.ProgressReport progress)
        {
            referencedExecuter.InternalUpdateProgress(sessionContext, progress);
        }

        public void ReportError(SessionContext<SocialNetworkSettings> sessionContext, ErrorCause errorCause)
        {
            referencedExecuter.InternalReportError(sessionContext, errorCause);
        }

        public void RegisterPorts(System.Collections.Generic.ICollection<PortEntry> portEntries)
        {
            referencedExecuter.InternalRegisterPorts(portEntries);
        }

        public void UnregisterPorts(System.Collections.Generic.ICollection<PortEntry> portEntries)
        {
            referencedExecuter.InternalUnregisterPorts(portEntries);
        }

        /// <summary>
        /// Passes the session's resolved address back to the caller unchanged.
        /// </summary>
        public IPAddress TryResolveOrReportError(SessionContext<SocialNetworkSettings> sessionContext, NetworkAddress address)
        {
            return referencedExecuter.InternalTryResolveOrReportError(sessionContext, address);
        }

        public void AddRoute(IPAddress destination)
        {
            referencedExecuter.InternalAddRoute(destination);
        }

        public void DeleteRoute(IPAddress destination)
        {
            referencedExecuter.InternalDeleteRoute(destination);
        }
        #endregion

        #region MarshalByRefObject Methods
        /// <summary>
        /// Obtains a lifetime service which controls the lifetime of this instance.
        /// </summary>
        /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime of this instance.</returns>
        public override object InitializeLifetimeService()
        {
            // A null lease means the remoting runtime does not expire this helper on a timer, so
            // it stays connected while the session still needs it.
            return null;
        }
        #endregion

        #region Construction
        internal SocialNetworkExecuterRemotingHelper(SocialNetworkExecuterSession referencedExecuter)
        {
            this.referencedExecuter = referencedExecuter;
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// The session that every callback forwards to; it is set only in the constructor.
        /// </summary>
        SocialNetworkExecuterSession referencedExecuter;
        #endregion
    }
}
