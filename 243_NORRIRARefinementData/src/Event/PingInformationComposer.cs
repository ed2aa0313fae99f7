/*
 * Produces ping roundtrip and timeout results by pairing decoded ping messages with the target
 * address of the current Ping service. A service start that passes the session executer label
 * filter stores the address from its settings. Each decoded ping reply records its packet size
 * and, once an address is known, yields a roundtrip result with its delay. A decoded timeout
 * yields a timeout result that reuses the stored address and the packet size of the last decoded
 * ping. Both fields persist across messages until a later service start or ping replaces them.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

using NORRIRA.Decoder.Messages.Data;

using mms_event = NORRIRA.InformationElement;
using NORRIRA.Business;
namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// Composes information about ICMP Ping results.
    /// </summary>
    [ComposerDependency(MessageIdentity.PING)]
    [ComposerDependency(MessageIdentity.PING_TIMEOUT)]
    [ComposerDependency(ServiceIdentity.Ping)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class PingInformationComposer : mms_event.PingInformationComposer
    {
        /// <summary>
        /// The filter is built for this producer and the Ping service, and OnServiceInformation
        /// consults it for each service information item.
        /// </summary>
        public PingInformationComposer()
        {
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
                ProducerIdentity.RefinementData,
                ServiceIdentity.Ping);
        }

        #region Predicates

        static readonly Predicate<IIdentifiable> isPingMessage =
            msg => msg.IsMessage(MessageIdentity.PING);

        static readonly Predicate<IIdentifiable> isPingTimeoutMessage =
            msg => msg.IsMessage(MessageIdentity.PING_TIMEOUT);

        static readonly Predicate<IIdentifiable> isServiceInformation =
            iid => iid.IsServiceInformation();
        
        #endregion

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                       (
                       ComposerTaskBuilder.Receive<PingMessage>(
                           isPingMessage,
                           OnPingMessage),

                       ComposerTaskBuilder.Receive<PingTimeoutMessage>(
                           isPingTimeoutMessage,
                           OnPingTimeoutMessage),

                       ComposerTaskBuilder.Receive<ServiceInformation>(
                           isServiceInformation,
                           OnServiceInformation));


        }
        protected override IComposer OnCreateDefault()
        {
            return new PingInformationComposer();
        }
        #region States
        NetworkAddress address;
        FileSize pingPacketSize;
        readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
        #endregion

        #region Event Handlers
        private void OnServiceInformation(ServiceInformation si)
        {
            // Register, IsRegistered and UnRegister are called in this order on every item,
            // whether or not it is acted on; only items whose session the filter reports as
            // registered reach the start handler.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;
                }
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity != ServiceIdentity.Ping)
                return;

            // The as cast yields null when the setting is not a NetworkAddress, which suppresses
            // all results until a later Ping start supplies an address.
            address = si.GetSetting(PingServiceSettings.NetworkAddress) as NetworkAddress;
        }

        private void OnPingMessage(PingMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The size is stored even when no address is known yet, so a later timeout can
                // reuse it.
                pingPacketSize = msg.PacketSize;
                if (((Business.BusinessEntity<NetworkAddress>) address != null))
                    CreatePingRoundtripTime(msg.UtcTime, new PingInformation(msg.Delay, pingPacketSize, address));
            }
        }

        private void OnPingTimeoutMessage(PingTimeoutMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The timeout reuses the size from the last decoded ping; if no ping has been
                // decoded, the field still holds its initial value.
                if ((Business.BusinessEntity<NetworkAddress>) address != null)
                    CreatePingTimeout(msg.UtcTime, new PingInformation(msg.Timeout, pingPacketSize, address));
            }
        }
        #endregion
    }
}
