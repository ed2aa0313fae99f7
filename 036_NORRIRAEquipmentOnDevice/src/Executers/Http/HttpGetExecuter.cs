/*
 * Provides the HTTP GET executer. CreateIfSupported checks the channel descriptor and, when the
 * device qualifies, builds one executer and registers it with the factory, the service list and
 * the disposal list. Each Start call claims the HttpGet service in the mediator, runs one
 * HttpGetExecuterSession on context 16 and releases the service afterwards, so a second HTTP GET
 * running in parallel is refused with an error.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Core.Trace;
    using Decoder.Framework.MessageIdentification;
    using Domain.ServiceModel;
    using Equipment.OnDevice.Properties;
    using IdentityRepository;
    using NORRIRA.Equipment.OnDevice.Messages.Http.Requests;
    using ServiceModel;
    using Services;
    using Services.Settings;

    // Executer for the Http Get
    [CLSCompliant(false)]
    public class HttpGetExecuter : BaseExecuter<HttpGetSettings, HttpGetSessionResult>, IHttpGetExecuter
    {
        public override HttpGetSessionResult Start(SessionContext<HttpGetSettings> sessionContext)
        {
            // The session is disposed when Start leaves, by return or by exception, after the
            // finally block has already unregistered the service.
            using (var session = new HttpGetExecuterSession(sessionContext, Channel, 16))
            {
                try
                {
                    // A false result means the mediator refused the registration, which is
                    // reported with the ParallelHTTPServiceError resource.
                    if (Mediator.RegisterServiceStatus(ServiceIdentity.HttpGet))
                    {
                        return session.Start();
                    }
                    else
                    {
                        sessionContext.ReportErrorAndThrow(
                            new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.EquipmentError, Resources.ParallelHTTPServiceError));
                    }
                }
                finally
                {
                    this.Mediator.UnRegisterServiceStatus(ServiceIdentity.HttpGet);
                }
            }

            // Reached only if ReportErrorAndThrow returns without throwing.
            return null;
        }

        public override string ExecuterLabel
        {
            get
            {
                return "0";
            }
        }

        internal static void CreateIfSupported(
            IOnDeviceChannel channel,
            IServiceFactory factory,
            List<ServiceIdentity> services,
            List<IDisposable> executers,
            OdmServiceMediator mediator)
        {
            var cd = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            // All three checks must hold: operation (10, 16) is present, operation (10, 18) is
            // absent, and context 16, which Start uses for its session, is among the contexts
            // listed for (10, 16).
            if (cd != null &&
                cd.HasOperation(10, 16) &&
                !cd.HasOperation(10, 18) &&
                cd.Contexts(10, 16).Contains((ushort)16))
            {
                // The executer receives every context listed for (10, 16), not only 16.
                var httpGetExecuter = new HttpGetExecuter(channel, cd.Contexts(10, 16).ToList(), mediator);

                factory.RegisterExecuter<IHttpGetExecuter>(httpGetExecuter);
                services.Add(ServiceIdentity.HttpGet);
                executers.Add(httpGetExecuter);
            }
        }

        public HttpGetExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Equipment, TraceEventType.Information, "HTTP GET Executer Created.");
        }
    }
}
