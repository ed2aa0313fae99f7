/*
 * Starts a PS attach through the shared base unless the modem already reports the attached state,
 * and registers itself as the IPSAttachExecuter service.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    internal class ApiPsAttachExecuter : ApiPsAttachDetachExecuterBase<PSAttachSettings>, IPSAttachExecuter, IServiceExecuter<PSAttachSettings, SessionResult>, IServiceExecuter
    {
        public override SessionResult Start(SessionContext<PSAttachSettings> sessionContext)
        {
            SessionResult result = null;
            // Any state other than Attached, for example Detached, goes ahead with an attach.
            // Attached is reported as AttachAlreadyPerformed, and result stays null.
            if (base.PsAttachState != AttachState.Attached)
            {
                // true selects attach, so any error is written as a PSAttachErrorFrame.
                result = base.AttachDetach(sessionContext, true);
                if (result == null)
                {
                    ApiPsAttachDetachExecuterBase<PSAttachSettings>.ReportError<PSAttachSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.ErrorInRequest, @"UnsupporedOperationState"), base.WriteCallback, true);
                }
            }
            else
            {
                ApiPsAttachDetachExecuterBase<PSAttachSettings>.ReportError<PSAttachSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.ErrorInRequest, @"AttachAlreadyPerformed"), base.WriteCallback, true);
            }
            return result;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance under IPSAttachExecuter and lists the identity given to the
            // base constructor, PSAttach.
            factory.RegisterExecuter<IPSAttachExecuter>(this);
            services.Add(base.ServiceIdentity);
        }

        internal ApiPsAttachExecuter(Identity instanceIdentity, DataServiceMediator mediator, IApiWrapper api) : base(instanceIdentity, mediator, ServiceIdentity.PSAttach, api)
        {
        }
    }
}
