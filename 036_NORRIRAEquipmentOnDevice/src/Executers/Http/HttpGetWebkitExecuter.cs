/*
 * Registers an HTTP GET executer for an on-device channel and runs each GET request as a separate
 * session while holding a mediator registration. CreateIfSupported is the entry point: it checks
 * that the channel descriptor lists context 17 under operation 10 and context 18, then creates the
 * executer and adds it to the caller's factory and lists. Start asks the shared mediator to
 * register the HttpGet service, runs the session only if that succeeds, and unregisters in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [CLSCompliant(false)]
    public class HttpGetWebkitExecuter : BaseExecuter<HttpGetSettings, HttpGetSessionResult>,
          NORRIRA.Services.IHttpGetExecuter
    {
        /// <summary>
        /// Context id the descriptor must list for this executer to be created; every session is
        /// also opened on this context.
        /// </summary>
        private const ushort HttpContextId = 17;
        /// <summary>
        /// Operation and operation context used together to look up the contexts the device
        /// supports for HTTP.
        /// </summary>
        private const int ServiceOperation = 10;
        private const int HttpOperationContext = 18;

        #region IServiceExecuter<HttpGetSettings,HttpGetSessionResult> Members

        /// <summary>
        /// If RegisterServiceStatus returns false, no session is started and a
        /// parallel-HTTP-service error cause is reported through the session context; the return of
        /// null is only reached if ReportErrorAndThrow returns.
        /// </summary>
        public override HttpGetSessionResult Start(SessionContext<HttpGetSettings> sessionContext)
        {
            using (HttpGetWebKitExecuterSession session = new HttpGetWebKitExecuterSession(sessionContext, Channel, HttpContextId))
            {
                try
                {
                    bool completeLockSucceeded = Mediator.RegisterServiceStatus(ServiceIdentity.HttpGet);

                    if (completeLockSucceeded)
                    {
                        return session.Start();
                    }
                    else
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationError, Resources.ParallelHTTPServiceError));
                        return null;
                    }
                }
                finally
                {
                    // Runs after success, after an exception and after a refused registration, so
                    // UnRegisterServiceStatus is also called when RegisterServiceStatus returned
                    // false.
                    Mediator.UnRegisterServiceStatus(ServiceIdentity.HttpGet);
                }
            }
        }

        #endregion

        #region IProcedureIdentifier Members

        public override string ExecuterLabel
        {
            get { return "http.get"; }
        }

        #endregion

        #region factory

        /// <summary>
        /// Returns without doing anything when the descriptor is not a
        /// BaseOnDeviceChannelDescriptor or lacks the operation. When context 17 is present, every
        /// context listed for the pair becomes a valid context of the new executer, not just 17.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if (descriptor == null || !descriptor.HasOperation(ServiceOperation, HttpOperationContext))
                return;

            if (descriptor.Contexts(ServiceOperation, HttpOperationContext).Contains(HttpContextId))
            {
                var executer = new HttpGetWebkitExecuter(channel, descriptor.Contexts(ServiceOperation, HttpOperationContext).ToList(), mediator);
                factory.RegisterExecuter<NORRIRA.Services.IHttpGetExecuter>(executer);
                services.Add(ServiceIdentity.HttpGet);
                executers.Add(executer);
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Protected, so instances come from CreateIfSupported or from subclasses.
        /// </summary>
        protected HttpGetWebkitExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Supports ODM-Content-HttpGet");
        }

        #endregion
    }
}
