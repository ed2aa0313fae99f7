using System;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The base of the SMS executers (written from SmsSendCdmaExecuter and SmsUmtsExecuter, its callers; the class stood
    /// nowhere): a data-service executer that sends and receives over the AT port of the phone.
    /// </summary>
    public abstract class SmsExecuterBase<TSettings, TResult> : DataServiceExecuterBase<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        protected SmsExecuterBase(Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor atPortSupervisor, ServiceIdentity serviceIdentity)
            : base(instanceIdentity, mediator, serviceIdentity)
        {
            AtPortSupervisor = atPortSupervisor;
        }

        /// <summary>Gives the AT port of the phone.</summary>
        protected IAtPortSupervisor AtPortSupervisor { get; private set; }

        /// <summary>The trace text of an SMS sent in the background that failed (SmsSendCdmaExecuter).</summary>
        protected const string MsgBackgroundSmsSendError = "Sending the SMS in the background failed: {0}";
    }

    /// <summary>
    /// The base of the SMS executers of UMTS phones (written from SmsSendExecuter and SmsReceiveExecuter, its callers; the
    /// class stood nowhere): they also reach the phone's SMS store through the mCore SMS wrapper.
    /// </summary>
    public abstract class SmsUmtsExecuter<TSettings, TResult> : SmsExecuterBase<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        protected SmsUmtsExecuter(Identity instanceIdentity, DataServiceMediator mediator, IMCoreSmsWrapper smsWrapper, IAtPortSupervisor atPortSupervisor, ServiceIdentity serviceIdentity)
            : base(instanceIdentity, mediator, atPortSupervisor, serviceIdentity)
        {
            SmsWrapper = smsWrapper;
        }

        /// <summary>The phone's SMS store.</summary>
        protected IMCoreSmsWrapper SmsWrapper { get; private set; }

        /// <summary>
        /// Connects the SMS store over the phone's AT port and gives it; reports the error (and throws) when it can't.
        /// </summary>
        protected IMCoreSmsWrapper ConnectOrReportError(SessionContext<TSettings> sessionContext)
        {
            bool connected;
            try
            {
                connected = SmsWrapper.Connect((string)AtPortSupervisor.AtPortName, (mCore.BaudRate)(int)AtPortSupervisor.BaudRate);
            }
            catch (mCore.GeneralException exception)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.EquipmentCommunicationFailure, exception.Message));
                return null;
            }

            if (!connected)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.EquipmentCommunicationFailure, Properties.Resources.SmsPortNotAvailable));
            }

            return SmsWrapper;
        }

        /// <summary>
        /// Disconnects the SMS store; a failure is reported (and thrown) when <paramref name="reportError"/> is set, else
        /// traced. Gives whether it disconnected.
        /// </summary>
        protected bool DisconnectOrReportError(SessionContext<TSettings> sessionContext, bool reportError)
        {
            try
            {
                SmsWrapper.Disconnect();
                return true;
            }
            catch (Exception exception)
            {
                if (reportError)
                {
                    ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.EquipmentCommunicationFailure, exception.Message));
                }

                Trace(NORRIRA.Core.Trace.TraceEventType.Warning, "Disconnecting the SMS store failed: {0}", exception.Message);
                return false;
            }
        }
    }
}
