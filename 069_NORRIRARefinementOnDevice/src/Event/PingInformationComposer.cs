/*
 * Turns decoded on-device ping log reports into ping round-trip-time or ping-timeout events. A
 * Ping service start that passes the session filter supplies the target network address, and
 * reports arriving while no address is known are dropped. Each report's packet size, round-trip
 * time and that address form one PingInformation, and the report's response and status pick the
 * event.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Produces measurement events out of ping 
    /// log reports.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDevicePing_OnDevicePingLogReport)]
    [ComposerDependency(ServiceIdentity.Ping)]
    public class PingInformationComposer : NORRIRA.InformationElement.PingInformationComposer
    {
        /// <summary>
        /// Stays null until a Ping service starts, which silences every report.
        /// </summary>
        private NetworkAddress networkAddress;
        private FileSize pingPacketSize;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Creates an array of activatable tasks.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<OnDevicePingLogReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDevicePing_OnDevicePingLogReport),
                    OnOnDevicePingLogReport),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        /// <summary>
        /// Create a new instance of this class
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new PingInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                ServiceAction action = si.Action;

                if (action == ServiceAction.Start)
                {
                    OnServiceStart(si);
                }
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // Only the Ping service sets the address; other started services leave it unchanged.
            if ((int)si.Identity == (int)ServiceIdentity.Ping)
            {
                // The as-cast gives null when the setting is missing or of another type, again
                // silencing reports.
                this.networkAddress = si.GetSetting(TeraTerm.NetworkAddress) as NORRIRA.Business.NetworkAddress;
            }
        }

        private void OnOnDevicePingLogReport(OnDevicePingLogReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (this.networkAddress == null)
                {
                    return;
                }

                // Overwritten on every report, so it holds only the latest packet size.
                pingPacketSize = new FileSize((long)msg.PacketSize);
                // RoundtripTime is read as milliseconds, so 35 becomes a 35 ms TimeSpan.
                PingInformation pingInformation = new PingInformation(TimeSpan.FromMilliseconds((double)msg.RoundtripTime), pingPacketSize, networkAddress);
                if (msg.PingResponse == PingResponse.Success)
                {
                    // Other statuses on a successful response fall through and, not being
                    // timeouts, raise nothing.
                    if (msg.PingStatus == PingStatus.Success || msg.PingStatus == PingStatus.FragmentationNeeded)
                    {
                        this.CreatePingRoundtripTime(msg.UtcTime, pingInformation);
                        return;
                    }
                }

                // Responses that are neither Success nor Timeout are dropped.
                if (msg.PingResponse == PingResponse.Timeout)
                {
                    this.CreatePingTimeout(msg.UtcTime, pingInformation);
                }
            }
        }
    }
}
