/*
 * Tracks the number of HSPA downlink HARQ processes reported in decoded RRC messages and publishes
 * it as a one-byte list. OnActivate offers a choice of eight receivers, one for each dependency
 * declared on the class. The six message handlers share one pattern: decode, read an optional
 * count, and pass it with the message time to CreateIfChanged. The two information-element
 * handlers instead mark the output out of context, always on a disconnect and on a session type
 * only when that fails its context check. The class holds no fields of its own, so each handler
 * acts only on the item it receives.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The dependency attributes name the same six messages and two information elements that
    /// OnActivate receives, so adding or removing a receiver needs the matching attribute changed
    /// too.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Decoder)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm_AsInt)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration_AsInt)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease_AsInt)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup_AsInt)]
    [ComposerDependency((MessageIdentity)LegacyMessageIdentity.RrcConnectionSetup_AsInt)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration_AsInt)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType_AsInt)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect_AsInt)]
    public sealed class HspaDschHarqProcessCountComposer : NORRIRA.InformationElement.HspaDschHarqProcessCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each filter checks the identity as well as the type, so the item has to match both
            // to reach its handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioBearerRelease>(msg => (msg.IsMessage(MessageIdentity.RadioBearerRelease)), OnRadioBearerRelease),
                ComposerTaskBuilder.Receive<RadioBearerSetup>(msg => (msg.IsMessage(MessageIdentity.RadioBearerSetup)), OnRadioBearerSetup),
                ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(msg => (msg.IsMessage(MessageIdentity.RadioBearerReconfiguration)), OnRadioBearerReconfiguration),
                ComposerTaskBuilder.Receive<CellUpdateConfirm>(msg => (msg.IsMessage(MessageIdentity.CellUpdateConfirm)), OnCellUpdateConfirm),
                ComposerTaskBuilder.Receive<RrcConnectionSetup>(msg => (msg.IsMessage(LegacyMessageIdentity.RrcConnectionSetup)), OnRrcConnectionSetup),
                ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(msg => (msg.IsMessage(MessageIdentity.TransportChannelReconfiguration)), OnTransportChannelReconfiguration),
                ComposerTaskBuilder.Receive<HspaSessionType>(ie => (ie.IsInformationElement(InformationElementIdentity.HspaSessionType)), OnHspaSessionType),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => (ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)), OnEquipmentDisconnect)
            );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance, built by the empty public constructor at the end of the
            // class.
            return new HspaDschHarqProcessCountComposer();
        }

        #region RadioBearerRelease

        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            // A message that fails to decode is dropped with no call to CreateIfChanged.
            if (!(msg as DecodedMessage).TryDecodeMessage()) { return; } // Must be decoded

            // The pattern matches only when the nullable count has a value, so a message without a
            // HARQ setting produces no output; a count of 6 is passed as the list { 6 } stamped
            // with the message time.
            if (msg.GetNumberOfHarqProcesses() is int numberOfHarqProcesses)
            {
                CreateIfChanged(msg.UtcTime, new List<byte> { (byte)numberOfHarqProcesses });
            }
        }

        #endregion RadioBearerRelease

        #region RadioBearerSetup

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (!(msg as DecodedMessage).TryDecodeMessage()) { return; } // Must be decoded

            if (msg.GetNumberOfHarqProcesses() is int numberOfHarqProcesses)
            {
                CreateIfChanged(msg.UtcTime, new List<byte> { (byte)numberOfHarqProcesses });
            }
        }

        #endregion RadioBearerSetup

        #region RadioBearerReconfiguration

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (!(msg as DecodedMessage).TryDecodeMessage()) // Must be decoded
            { return; }

            // Same test as the pattern form in OnRadioBearerRelease, written with HasValue; both
            // forms match only a present count.
            int? numberOfHarqProcesses = msg.GetNumberOfHarqProcesses();
            if (numberOfHarqProcesses.HasValue)
            {
                CreateIfChanged(msg.UtcTime, new List<byte> { (byte)numberOfHarqProcesses.Value });
            }
        }

        #endregion RadioBearerReconfiguration

        #region CellUpdateConfirm

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (!(msg as DecodedMessage).TryDecodeMessage()) { return; } // Must be decoded

            int? numberOfHarqProcesses = msg.GetNumberOfHarqProcesses();
            if (numberOfHarqProcesses.HasValue)
            {
                CreateIfChanged(msg.UtcTime, new List<byte> { (byte)numberOfHarqProcesses.Value });
            }
        }

        #endregion CellUpdateConfirm

        #region RrcConnectionSetup

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            if (!(msg as DecodedMessage).TryDecodeMessage())  // Must be decoded
            { return; }

            int? numberOfHarqProcesses = msg.GetNumberOfHarqProcesses();
            if (numberOfHarqProcesses.HasValue)
            {
                CreateIfChanged(msg.UtcTime, new List<byte> { (byte)numberOfHarqProcesses.Value });
            }
        }

        #endregion RrcConnectionSetup

        #region TransportChannelReconfiguration

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (!(msg as DecodedMessage).TryDecodeMessage())
            {
                return; // Must be decoded
            }

            int? numberOfHarqProcesses = msg.GetNumberOfHarqProcesses();
            if (numberOfHarqProcesses.HasValue)
            {
                CreateIfChanged(msg.UtcTime, new List<byte> { (byte)numberOfHarqProcesses.Value });
            }
        }

        #endregion TransportChannelReconfiguration

        #region HspaSessionType

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // An in-context session type produces nothing here; only one that fails the context
            // check marks the count out of context at its own time.
            if (!(ie as NORRIRA.Domain.Refinement.InformationElement).IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion HspaSessionType

        #region EquipmentDisconnect

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect always marks the count out of context, whatever value was last
            // published.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion EquipmentDisconnect

        #region Public methods
        public HspaDschHarqProcessCountComposer()
        {
        }
        #endregion
    }
}
