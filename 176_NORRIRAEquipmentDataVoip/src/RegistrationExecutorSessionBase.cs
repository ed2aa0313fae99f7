/*
 * Wraps mediator calls that SIP registration sessions use to manage a default route and the IP
 * sniffer. AddDefaultRoute retries the route call, while the sniffer pair switches capture to
 * full-size IP packets with SIP on UDP port 5060 registered, then later undoes both. The sniffer
 * mode and packet size in use beforehand are kept on the shared SipClientMediator singleton, so
 * SetIpSnifferToFullAndSavePreviousState must run before RestorePreviousIpSnifferState.
 */
namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
   
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.MosCalculator.Common;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;

    internal abstract class RegistrationExecutorSessionBase<TSettings, TResult> : SipExecutorSessionBase<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region .ctor
        internal RegistrationExecutorSessionBase(SessionContext<TSettings> sessionContext, DataServiceMediator mediator, Identity providerInstanceIdentity, Action<Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
        }
        #endregion

        #region methods
        protected void AddDefaultRoute()
        {
            bool success = false;

            // Makes at most three attempts and stops at the first success; for example, fail,
            // fail, succeed calls the mediator three times.
            for (int i = 0; i < 3 && false == success; i++)
            {
                try
                {
                    Mediator.AddDefaultRoute();
                    success = true;
                }
                catch (ServiceExecutionException)
                {
                    // Service execution errors and cancellation propagate at once without a retry;
                    // only other exceptions are retried.
                    throw;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    this.Trace(TraceEventType.Verbose, Resources.ExcAtDefaultRoute, e.ToString());
                    // Waits one second between attempts, and also after the third failure before
                    // the loop ends.
                    System.Threading.Thread.Sleep(1000);
                }
            }

            // Three failed attempts are only traced, not thrown, so the caller carries on without
            // a route.
            if (success)
            {
                this.Trace(TraceEventType.Verbose, Resources.RouteSuccessStr);
            }
            else
            {
                this.Trace(TraceEventType.Verbose, Resources.RouteFailureStr);
            }
        }

        protected void DeleteDefaultRoute()
        {
            this.Mediator.DeleteDefaultRoute();
            this.Trace(TraceEventType.Verbose, Resources.DfltRouteDel);
        }

        protected void SetIpSnifferToFullAndSavePreviousState()
        {
            // Overwrites whatever the singleton already holds, so a second call before a restore
            // would lose the earlier saved mode.
            SipClientMediator.Instance.PreviousFilterMode = Mediator.LastStartedIPSnifferFilterMode;
            SipClientMediator.Instance.PreviousPacketSize = Mediator.LastStartedIPSnifferPacketSize;

            CancellationTokenSource tokenSource;

            tokenSource = SessionContext.CreateLinkedTokenSource();

            // Aborting the session cancels the linked token, which interrupts the stop and start
            // sniffing calls below.
            SessionContext.RegisterAbortHandler(() =>
            {
                this.Trace(TraceEventType.Verbose, Resources.SessionAborted);
                tokenSource.Cancel();
            });

            this.Mediator.StopIpSniffing(tokenSource.Token);
            this.Mediator.StartIpSniffing(IPSniffingFilter.Ip, IPSniffingPacketSize.Full, tokenSource.Token);
            this.Trace(TraceEventType.Verbose, Resources.IpSniffStarted);

            IList<PortEntry> portEntries = new List<PortEntry>();
            // Registers UDP port 5060 as SIP.
            portEntries.Add(new PortEntry(5060, TransportType.Udp, ServiceType.Sip, 0, false));
            this.Mediator.TriggerRegisterPorts(portEntries);
        }

        protected void RestorePreviousIpSnifferState()
        {
            IList<PortEntry> portEntries = new List<PortEntry>();
            portEntries.Add(new PortEntry(5060, TransportType.Udp, ServiceType.Sip, 0, false));

            CancellationTokenSource tokenSource;

            // Removes the same port 5060 entry that the setup method registered, before the
            // sniffer is restarted.
            this.Mediator.TriggerUnregisterPorts(portEntries);
            tokenSource = SessionContext.CreateLinkedTokenSource();

            SessionContext.RegisterAbortHandler(() =>
            {
                this.Trace(TraceEventType.Verbose, Resources.SessionAborted);
                tokenSource.Cancel();
            });

            this.Mediator.StopIpSniffing(tokenSource.Token);
            // Restarts capture with the values saved by SetIpSnifferToFullAndSavePreviousState.
            this.Mediator.StartIpSniffing(SipClientMediator.Instance.PreviousFilterMode, SipClientMediator.Instance.PreviousPacketSize, tokenSource.Token); 
        }
        #endregion
    }
}
