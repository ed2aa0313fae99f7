/*
 * Performs a detach through the base class's AttachDetach with false as its flag, but only when
 * PsAttachState is not Detached. If the state is already Detached, or AttachDetach returns null,
 * it reports an UnspecifiedError through WriteCallback and returns null. RegisterService publishes
 * the instance as IPSDetachExecuter and adds its service identity, which the constructor fixes to
 * PSDetach.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    internal class ApiPsDetachExecuterVersion2 : ApiPsAttachDetachExecuterBaseVersion2<PSDetachSettings>, IPSDetachExecuter
    {
        public override SessionResult Start(SessionContext<PSDetachSettings> sessionContext)
        {
            SessionResult sessionResult = null;
            // A detach from the Detached state is rejected up front, so AttachDetach runs only
            // when some other attach state is reported.
            if (this.PsAttachState != MobileStationModemInterface.NetworkAccessService.AttachState.Detached)
            {
                sessionResult = this.AttachDetach(sessionContext, false);

                // A null result from AttachDetach signals failure; the error is reported, yet null
                // is still returned to the caller.
                if (sessionResult == null)
                {
                    ReportError(sessionContext, new ErrorCause(ServiceError.UnspecifiedError, "PS detach failed."), this.WriteCallback, false);
                }
            }
            else
            {
                ReportError(sessionContext, new ErrorCause(ServiceError.UnspecifiedError, "PS detach is not possible."), this.WriteCallback, false);
            }

            return sessionResult;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPSDetachExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        internal ApiPsDetachExecuterVersion2(Identity instanceIdentity, DataServiceMediator mediator, IApiWrapper api)
            : base(instanceIdentity, mediator, ServiceIdentity.PSDetach, api) { }

    }
}
