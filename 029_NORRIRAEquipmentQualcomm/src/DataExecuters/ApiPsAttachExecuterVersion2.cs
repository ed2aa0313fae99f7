/*
 * Specialises the shared PS attach/detach executer to attach only: Start checks the current PS
 * state, then runs the shared logic with attaching set to true, and the executer registers itself
 * as the PS attach service.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    internal class ApiPsAttachExecuterVersion2 : ApiPsAttachDetachExecuterBaseVersion2<PSAttachSettings>, IPSAttachExecuter
    {
        #region Overrides

        public override SessionResult Start(SessionContext<PSAttachSettings> sessionContext)
        {
            SessionResult result = null;
            // An attach while already attached is reported as a wireless error through an attach
            // error frame, and no request is sent to the modem.
            if (PsAttachState == MobileStationModemInterface.NetworkAccessService.AttachState.Attached)
            {
                ReportError(sessionContext, new ErrorCause(ErrorCauseIdentity.Wireless, "Already Attached"), WriteCallback, true);
            }
            else
            {
                result = AttachDetach(sessionContext, true);

                if (result == null)
                {
                    ReportError(sessionContext, new ErrorCause(ErrorCauseIdentity.Wireless, "Attach Error"), WriteCallback, true);
                }
            }

            return result;
        }

        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance under IPSAttachExecuter and lists its ServiceIdentity, which
            // the constructor fixes as PSAttach.
            factory.RegisterExecuter<IPSAttachExecuter>(this);
            services.Add(ServiceIdentity);
        }
        #endregion

        internal ApiPsAttachExecuterVersion2(Identity instanceIdentity, DataServiceMediator mediator, IApiWrapper api)
            : base(instanceIdentity, mediator, ServiceIdentity.PSAttach,api)
        {

        }
    }
}
