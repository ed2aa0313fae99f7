/*
 * Starts a PS detach through the shared base unless the modem already reports the detached state,
 * and registers itself as the IPSDetachExecuter service.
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

    internal class ApiPsDetachExecuter : ApiPsAttachDetachExecuterBase<PSDetachSettings>, IPSDetachExecuter, IServiceExecuter<PSDetachSettings, SessionResult>, IServiceExecuter
    {
        public override SessionResult Start(SessionContext<PSDetachSettings> sessionContext)
        {
            SessionResult result = null;
            // Only an exact Detached state is refused, as DetachAlreadyPerformed. Any other state,
            // attached or not, goes on to send a detach.
            if (base.PsAttachState == AttachState.Detached)
            {
                ApiPsAttachDetachExecuterBase<PSDetachSettings>.ReportError<PSDetachSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.ErrorInRequest, @"DetachAlreadyPerformed"), base.WriteCallback, false);
            }
            else
            {
                // false selects detach, so any error is written as a PSDetachErrorFrame.
                result = base.AttachDetach(sessionContext, false);
                if (result == null)
                {
                    ApiPsAttachDetachExecuterBase<PSDetachSettings>.ReportError<PSDetachSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.ErrorInRequest, @"DetachIsDisabled"), base.WriteCallback, false);
                }
            }
            return result;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance under IPSDetachExecuter and lists the identity given to the
            // base constructor, PSDetach.
            factory.RegisterExecuter<IPSDetachExecuter>(this);
            services.Add(base.ServiceIdentity);
        }

        internal ApiPsDetachExecuter(Identity instanceIdentity, DataServiceMediator mediator, IApiWrapper api) : base(instanceIdentity, mediator, ServiceIdentity.PSDetach, api)
        {
        }
    }
}
