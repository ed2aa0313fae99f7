/*
 * Feeds the receive times of selected IP-related messages into the shared interruption-time logic
 * in the base composer. A static set of message identities acts as the filter: when activated, the
 * composer offers a receive branch for IPMessage instances whose identity is in that set,
 * alongside the base composer's own task. Each matching message must decode, be in the receive
 * direction and have a sniffing filter mode that is absent or not None. Only then is its UTC time
 * handed to the base class. No payload data goes further.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Event
{
    // The dependency identities listed here are the same entries that the static constructor puts
    // into IpMessageIdentities, and IsIpMessage only lets through messages whose identity is in
    // that set.
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.CdmaForwardFchFrame)]
    [ComposerDependency(MessageIdentity.CdmaForwardSchFrame)]
    [ComposerDependency(MessageIdentity.MobileNetworkGetInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkStatisticsInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkRelease8MbpsInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkSetInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkPingResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkDownloadGet)]
    [ComposerDependency(MessageIdentity.MobileNetworkUploadPut)]
    [ComposerDependency(MessageIdentity.MobileNetworkSendAbortAllTransfer)]
    [ComposerDependency(MessageIdentity.MobileNetworkPutGetResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkInitializationInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkAbortAllTransferResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkDataTransferStartTimeResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkDataTransferReportBinaryResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkBeginMultiPingResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkQosInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkMultiPingResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkDataTransferInitializeBinaryResponse)]
    [ComposerDependency(MessageIdentity.TdScdmaForwardFchFrame)]
    [ComposerDependency(MessageIdentity.MobileNetworkTxTcpControlSignalResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkSetInformationPingIpTypeResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkFtpClearDataCacheResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkPingResponse2)]
    [ComposerDependency(MessageIdentity.MobileNetworkPingStateInformationResponse)]
    [ComposerDependency(MessageIdentity.MobileNetworkSendTracerouteResponse)]
    public class IPInterruptionTimeComposer : NORRIRA.Refinement.Shared.IPInterruptionTimeComposer
    {
        #region Static Fields

        // Filled once by the static constructor and only read afterwards, by IsIpMessage, so a
        // lookup is a constant-time set membership test.
        private static readonly HashSet<MessageIdentity> IpMessageIdentities;

        #endregion Static Fields

        #region Constructors

        // The runtime runs this before the type is first used, so the set is complete before any
        // IsIpMessage call; adding an identity to the set widens the filter at once.
        static IPInterruptionTimeComposer()
        {
            IpMessageIdentities = new HashSet<MessageIdentity>();
            IpMessageIdentities.Add(MessageIdentity.CdmaForwardFchFrame);
            IpMessageIdentities.Add(MessageIdentity.CdmaForwardSchFrame);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkGetInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkStatisticsInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkRelease8MbpsInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkSetInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkPingResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkDownloadGet);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkUploadPut);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkSendAbortAllTransfer);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkPutGetResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkInitializationInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkAbortAllTransferResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkDataTransferStartTimeResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkDataTransferReportBinaryResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkBeginMultiPingResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkQosInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkMultiPingResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkDataTransferInitializeBinaryResponse);
            IpMessageIdentities.Add(MessageIdentity.TdScdmaForwardFchFrame);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkTxTcpControlSignalResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkSetInformationPingIpTypeResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkFtpClearDataCacheResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkPingResponse2);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkPingStateInformationResponse);
            IpMessageIdentities.Add(MessageIdentity.MobileNetworkSendTracerouteResponse);
        }

        // Registers the instance under the same producer identity that the class attribute
        // declares.
        public IPInterruptionTimeComposer()
            : base(ProducerIdentity.RefinementData)
        {

        }

        #endregion Constructors

        #region Protected Methods

        // The Choice combines the IP receive branch with BaseComposerTask, so messages the base
        // composer handles itself are still processed next to the IP messages.
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<IPMessage>(IsIpMessage,
                OnIpMessage),
                BaseComposerTask
                );
        }

        // Returns a fresh instance with no state carried over from this one.
        protected override IComposer OnCreateDefault()
        {
            return new IPInterruptionTimeComposer();
        }

        #endregion Protected Methods

        #region Private Methods

        // Rejects anything that is not a message before IdentityValue is read, so the cast below
        // is only done for message identities.
        private static bool IsIpMessage(IIdentifiable iid)
        {
            if (!iid.IsMessage())
                return false;

            var ident = (MessageIdentity)iid.IdentityValue;

            return IpMessageIdentities.Contains(ident);
        }

        private void OnIpMessage(IPMessage msg)
        {
            // The filter-mode test comes down to "mode != None": with no value it passes, with
            // None it fails, and with any other value it passes; undecodable or non-received
            // messages are dropped before that test.
            if (msg.TryDecodeMessage() &&
                msg.Direction == MessageDirection.Receive &&
                (!((IPSnifferMessage)msg).IpSnifferHeader.OptionalSniffingFilterMode.HasValue ||
                 (((IPSnifferMessage)msg).IpSnifferHeader.OptionalSniffingFilterMode.HasValue &&
                  ((IPSnifferMessage)msg).IpSnifferHeader.OptionalSniffingFilterMode != IpSniffingFilterMode.None)))
            {
                // Only the timestamp reaches the base class, which works out the interruption
                // timing from the sequence of these times.
                base.OnIPMessage(msg.UtcTime);
            }
        }

        #endregion Private Methods
    }
}
