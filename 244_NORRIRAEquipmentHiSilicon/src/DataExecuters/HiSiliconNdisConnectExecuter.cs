/*
 * Performs the NDIS-mode connect for a HiSilicon device, first checking the packet-service attach
 * state. The state is read by sending +CGATT? through the channel's AtSupervisor and looking for a
 * "+CGATT: 0" reply. When the device reports detached and is not connected, one more AT command is
 * sent through an async handler with a 30-second AT timeout, and its result is only traced. The
 * base NdisConnect then runs in every case.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.HiSilicon.AdoS;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Data.NetworkConnect;
using NORRIRA.Equipment.HiSilicon.AT;
using System.Threading;

namespace NORRIRA.Equipment.HiSilicon.DataExecuters
{
    /// <summary>
    /// Provides capability of connect/disconnect using HiSilicon MBB.
    /// </summary>
    internal class HiSiliconNdisConnectExecuter : MobileBroadbandNetworkConnectExecuter
    {
        // Packet service states, applicable only data of WCDMA rats
        private const string GetPsStatus = "+CGATT?";
        private const string SetPsStatusAttached = "+CGATT=1"; // attach the device to PS
        /// <summary>
        /// The query waits only for a reply containing this text, so any other reply counts as
        /// "attached".
        /// </summary>
        private const string ExpectedPsStatusNotAttached = "+CGATT: 0";

        private HiSiliconChannel channel;

        /// <summary>
        /// Cache of the last query result; if no handler is obtained, the getter returns the
        /// earlier value.
        /// </summary>
        private bool currentPsStatus;
        private TimeSpan atTimeout;
        // Turning off PS attach is known not to be supported.

        internal HiSiliconNdisConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, HiSiliconChannel channel)
            : base(instanceIdentity, mediator, deviceName, false)
        {
            this.channel = channel;
            // Applied to the AT handler just before the command sent from NdisConnect.
            AtTimeout = TimeSpan.FromSeconds(30);
        }

        /// <summary>
        /// Handles the connect/idle in NDIS mode.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> context)
        {
            // The property is evaluated first, so the +CGATT? query runs on every connect, even
            // when already connected.
            if (CurrentPsAttachStateNotAttached && !Connected)
            {
                // but still try to connect on all cases, CurrentPsAttachStateNotAttached might
                // mess up because the main port is being used.
                channel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), (atHandler) =>
                    {
                        var resultReceived = new AutoResetEvent(false);
                        atHandler.Timeout = AtTimeout;
                        atHandler.SendCommand(AdoSText.GmktNJ8, (result) =>
                            {
                                Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, result.Executed ? AdoSText.gv94zm2nlbpn38j : AdoSText.geYmm, new object[0]);
                                resultReceived.Set();
                            });
                        // The wait is capped at 5 seconds, below the 30-second AT timeout, and the
                        // result is not checked, so a failure here never blocks the base connect.
                        resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
                    });
            }

            return base.NdisConnect(context);
        }

        private bool CurrentPsAttachStateNotAttached
        {
            get
            {
                channel.AtSupervisor.UseAtHandler<HiSiliconAtHandler>(TimeSpan.FromSeconds(3), (atHandler) =>
                    {
                        if (atHandler != null)
                        {
                            // On timeout the query returns an empty string, which makes the
                            // Contains check false, so a silent device is treated as attached.
                            var response = atHandler.QueryAtPortForSpecificResponse(GetPsStatus, ExpectedPsStatusNotAttached);
                            Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, AdoSText.g0vPL, new object[] { response });
                            currentPsStatus = response.Contains(ExpectedPsStatusNotAttached);
                        }
                    });

                return currentPsStatus;
            }
        }

        private TimeSpan AtTimeout
        {
            get
            {
                return atTimeout;
            }

            set
            {
                atTimeout = value;
            }
        }

        #region IDisposable implementation members.

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, AdoSText.DisposingExecuter, new object[0]);
                // Drops the channel reference before the base class finishes disposal.
                channel = null;
            }

            base.OnDispose(disposing);
        }
        #endregion
    }
}
