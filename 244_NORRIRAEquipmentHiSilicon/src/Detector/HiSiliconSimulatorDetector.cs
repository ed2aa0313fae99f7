/*
 * Probes a HiSilicon agent over the network and, once it answers with a user equipment name,
 * reports a detected device with its channels. The Agent property builds the client from the
 * configuration section on first use. OnRefresh resets detection and arms a timer. OnDetect
 * connects and waits on a single port for the Connected callback, a timeout or an exception. On
 * success it builds a descriptor, sends an auth request, disconnects and disposes the agent,
 * reports detection and sets Interval to Timeout.Infinite.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.HiSilicon.Agent;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.HiSilicon.Detector
{
    // The dispatcher's causality (DispatcherHelper takes CCR's), not NORRIRA.Core's.
    using Causality = Microsoft.Ccr.Core.Causality;

    public partial class HiSiliconSimulatorDetector : PeriodicDetector
    {
        #region fields

        private const int DetectionInterval = 2000;
        private IAgent agent;

        #endregion

        #region properties

        /// <summary>
        /// The client is built only on first use, from the HiSilicon configuration section. If the
        /// section can't be created, null is returned and the build is tried again on the next
        /// access.
        /// </summary>
        protected virtual IAgent Agent
        {
            get
            {
                if (agent != null)
                {
                    return agent;
                }

                HiSiliconConfigurationSection hilisiliconHost;

                hilisiliconHost = HiSiliconConfigurationSection.CreateConfigurationSection();

                if (hilisiliconHost != null)
                {
                    agent = new AgentClient(hilisiliconHost.GetSafeHost, hilisiliconHost.ControlPort,
                                            hilisiliconHost.DataPort, hilisiliconHost.GuOmControlPort,
                                            hilisiliconHost.GuOmDataPort);
                }

                return agent;
            }
        }

        #endregion

        #region protected method

        /// <summary>
        /// Restores the 2000 ms interval and clears Detected, then enqueues a one-second timer that
        /// posts to the base Ports.
        /// </summary>
        protected override void OnRefresh()
        {
            Interval = DetectionInterval;
            Detected = false;
            Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000), Ports);
        }

        protected override IEnumerator<ITask> OnDetect()
        {
            string channelName = "out";
            PortSet<bool, DateTime, Exception> connectPort = new PortSet<bool, DateTime, Exception>();

            // A Connected event posts true onto connectPort, which the choice below receives.
            Agent.Connected += (() => connectPort.Post(true));

            // Nothing is done if a device is already detected or Connect returns false.
            if (Detected || !Agent.Connect())
            {
                yield break;
            }

            EquipmentDescriptor descriptor = new HiSiliconDescriptor();
            AgentChannelConnectionInformation information = null;
            // A CCR causality carries connectPort as its exception port, so exceptions from tasks
            // run under it can arrive here as Exception messages.
            Causality causality = new Causality(channelName, connectPort);

            DispatcherHelper.AddCausality(causality);

            if (Queue != null)
            {
                // After 500 ms the timer posts a DateTime to connectPort. That branch does
                // nothing, so information stays null and the method ends without reporting.
                Queue.EnqueueTimer(TimeSpan.FromMilliseconds(500), connectPort);
            }

            // Only the first message that matches a receiver is handled. True fetches the channel
            // information; false or the timeout leaves it null. Exceptions are traced only when
            // their exact type is SEHException or NullReferenceException, because the filters
            // compare GetType and so skip subclasses.
            yield return Arbiter.Choice(
                Arbiter.Receive<bool>(false, connectPort, connected =>
                                                          {
                                                              if (connected)
                                                              {
                                                                  information = Agent.ChannelConnectionInformation;
                                                              }
                                                          }),
                Arbiter.Receive<DateTime>(false, connectPort, time => { }),
                Arbiter.Receive<Exception>(false, connectPort, e => Tracer.Write(TraceCategory.GalvoRio | TraceCategory.Connection, TraceEventType.Error, e.ToString()), e => e.GetType() == typeof(SEHException)),
                Arbiter.Receive<Exception>(false, connectPort,
                                           e => Tracer.Write(TraceCategory.GalvoRio | TraceCategory.Connection, TraceEventType.Error, e.ToString()), e => e.GetType() == typeof(NullReferenceException)));

            // The causality stays registered only while the choice is pending.
            DispatcherHelper.RemoveCausality(causality);

            // A device is reported only when the agent supplied a user equipment name.
            if (information == null || string.IsNullOrEmpty(information.UserEquipmentName))
            {
                yield break;
            }

            // Four channels are added: device, an NDIS data channel named "out", event, and speech
            // quality.
            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.HiSiliconDevice,
                                                                           ProducerIdentity.HiSilicon));

            DataChannelDescriptor dataChannel = new DataChannelDescriptor(NetworkConnectType.Ndis);
            dataChannel.FriendlyName = new FriendlyName(channelName);
            descriptor.AddChannelDescriptor(dataChannel);
            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.Event,
                                                                               ProducerIdentity.HiSiliconEvent));
            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.SpeechQuality,
                                                                               ProducerIdentity.None));

            // The model comes from the UE name, and the IMEI comes from the same connection
            // information.
            descriptor.ModelIdentity = HiSiliconProductFactory.Create(information.UserEquipmentName);
            descriptor.IMEI = information.Imei;

            // The auth request is sent before the agent is disconnected and disposed.
            Agent.SendCommand(new AgentAuthRequest(Enums.ProtocolVersion.Version700));

            Agent.Disconnect();
            Agent.Dispose();

            DetectionChange(DetectStatus.Detected, descriptor);
            // Interval is set to Timeout.Infinite (-1) after reporting, replacing the 2000 ms that
            // OnRefresh restores.
            Interval = Timeout.Infinite;
        }

        #endregion
    }
}
