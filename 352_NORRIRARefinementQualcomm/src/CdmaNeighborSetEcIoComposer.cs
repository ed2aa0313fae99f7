/*
 * Turns Qualcomm pilot-set messages into CDMA neighbor-set Ec/Io results. The handler used depends
 * on the base composer's latest EV-DO revision: Rev B goes through the multicarrier message, any
 * other valid revision through pilot sets ver2, and the pilot sets response is used whenever the
 * revision is not a valid Rev B. Each handler builds a map from channel/PN pair to Ec/Io and
 * passes it to base.CreateFromDictionary, or calls base.CreateOutOfContext when the message
 * carries no neighbors. The latest EV-DO AT state and CDMA RF channel are kept from their
 * information elements, and only the pilot sets response reads them. So those elements must arrive
 * before a message for them to affect it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QUALCOMM)]
    [ComposerDependency((MessageIdentity)27019)]
    [ComposerDependency((MessageIdentity)27553)]
    [ComposerDependency((InformationElementIdentity)98332)]
    [ComposerDependency((InformationElementIdentity)57344)]
    [ComposerDependency((MessageIdentity)26688)]
    public class CdmaNeighborSetEcIoComposer : Shared.CdmaNeighborSetEcIoComposer
    {
        /// <summary>
        /// These predicates pick which incoming items each receive task in OnActivate accepts.
        /// </summary>
        private static Predicate<IIdentifiable> qualcomm1xEvdoPilotSetsVer2Predicate = (IIdentifiable msg) => msg.IsMessage((MessageIdentity)27019);

        private static Predicate<IIdentifiable> qualcomm1xEvdoMulticarrierPilotSets = (IIdentifiable msg) => msg.IsMessage((MessageIdentity)27553);

        private static Predicate<IIdentifiable> qualcommPilotSetsResponse = (IIdentifiable msg) => msg.IsMessage((MessageIdentity)26688);

        private static Predicate<IIdentifiable> evdoAtStateIEPredicate = (IIdentifiable ie) => ie.IsInformationElement((InformationElementIdentity)57344);

        private static Predicate<IIdentifiable> cdmaRfChannelIEPredicate = (IIdentifiable ie) => ie.IsInformationElement((InformationElementIdentity)98332);

        /// <summary>
        /// Only OnEvdoAtState sets this field. OnQualcommPilotSetsResponse reads it to skip
        /// messages once the AT state is at or past ConnectionOpen.
        /// </summary>
        private EvdoAtState latestEvdoAtState;

        /// <summary>
        /// This supplies the channel number for every pilot built in OnQualcommPilotSetsResponse,
        /// because that message's entries carry only a PN.
        /// </summary>
        private CdmaRfChannel latestCdmaRfChannel;

        private EvdoAtState LatestEvdoAtState
        {
            get
            {
                return latestEvdoAtState;
            }
            set
            {
                latestEvdoAtState = value;
            }
        }

        private CdmaRfChannel LatestCdmaRfChannel
        {
            get
            {
                return latestCdmaRfChannel;
            }
            set
            {
                latestCdmaRfChannel = value;
            }
        }

        protected override IComposerTask OnActivate()
        {
            // Six alternatives are combined: the two information-element receivers, the three
            // message receivers, and base.BaseComposerTask as the sixth.
            return ComposerTaskBuilder.Choice(new IComposerTask[6]
            {
                ComposerTaskBuilder.Receive(evdoAtStateIEPredicate, (ComposerHandler<EvdoAtState>)OnEvdoAtState),
                ComposerTaskBuilder.Receive(cdmaRfChannelIEPredicate, (ComposerHandler<CdmaRfChannel>)OnCdmaRfChannel),
                ComposerTaskBuilder.Receive(qualcomm1xEvdoPilotSetsVer2Predicate, (ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>)OnQualcomm1xEvdoPilotSetsVer2),
                ComposerTaskBuilder.Receive(qualcomm1xEvdoMulticarrierPilotSets, (ComposerHandler<Qualcomm1xEvdoMulticarrierPilotSets>)OnQualcomm1xEvdoMulticarrierPilotSets),
                ComposerTaskBuilder.Receive(qualcommPilotSetsResponse, (ComposerHandler<QualcommPilotSetsResponse>)OnQualcommPilotSetsResponse),
                base.BaseComposerTask
            });
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with both latest-value fields unset.
            return new CdmaNeighborSetEcIoComposer();
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // An unknown or invalid revision stops here, as does Rev B, which
            // OnQualcomm1xEvdoMulticarrierPilotSets handles instead.
            if (!DomainInformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision) || base.LatestEvdoRevision.Value == EvdoRevisionValue.Rev_B)
            {
                return;
            }
            // A missing list or an NSET_Count below 1 marks the moment as out of context, so it
            // does not yield an empty result.
            if (msg.OptionalNeighborPilots == null || msg.NSET_Count < 1)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            Dictionary<CdmaChannelPilotPn, EcIo> pilots3 = new Dictionary<CdmaChannelPilotPn, EcIo>();
            foreach (IeEvDoPilotInfo_NeighborSet optionalNeighborPilot in msg.OptionalNeighborPilots)
            {
                // Entries with an invalid energy are dropped entirely, whereas the multicarrier
                // handler keeps them as EcIo.InvalidValue.
                if (optionalNeighborPilot.pilotEnergy.isValid == 1)
                {
                    CdmaChannelPilotPn key2 = new CdmaChannelPilotPn(new CdmaChannelNumber((short)optionalNeighborPilot.NeighborChannel.Channel), new CdmaPilotPn((short)optionalNeighborPilot.PN));
                    // Energy is stored in units of 1/10000 dB, so a dB_x10000 of -123456 gives
                    // -12.3456 dB. A repeated channel/PN key keeps the last entry.
                    pilots3[key2] = new EcIo((double)optionalNeighborPilot.pilotEnergy.dB_x10000 / 10000.0, Unit.dB);
                }
            }
            // If every entry was invalid, an empty dictionary is still passed on.
            base.CreateFromDictionary(msg.UtcTime, pilots3);
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // Only a valid Rev B revision gets past this check, which is the mirror image of the
            // ver2 handler.
            if (!DomainInformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision) || base.LatestEvdoRevision.Value != EvdoRevisionValue.Rev_B)
            {
                return;
            }
            // The base's current neighbor-set channel/PN list must be in context. Otherwise the
            // message is ignored without marking anything out of context.
            if (!msg.TryDecodeMessage() || !DomainInformationElement.IsNotNullAndInContext(base.LatestCdmaNeighborSetChannelPilotPn))
            {
                return;
            }
            if (msg.OptionalNeighborSetInfo == null)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            Dictionary<CdmaChannelPilotPn, EcIo> pilots2 = new Dictionary<CdmaChannelPilotPn, EcIo>();
            foreach (IeMulticarrierNeighborSetPilotData optionalNeighborSetInfo in msg.OptionalNeighborSetInfo)
            {
                CdmaChannelPilotPn key = new CdmaChannelPilotPn(new CdmaChannelNumber((short)optionalNeighborSetInfo.NeighborChannel.Channel), new CdmaPilotPn((short)optionalNeighborSetInfo.PnOffset));
                // An invalid energy still keeps the pilot as a key, with its value set to
                // EcIo.InvalidValue.
                EcIo value = (optionalNeighborSetInfo.pilotEnergy.isValid != 0) ? new EcIo((double)optionalNeighborSetInfo.pilotEnergy.dB_x10000 / 10000.0, Unit.dB) : EcIo.InvalidValue;
                pilots2[key] = value;
            }
            base.CreateFromDictionary(msg.UtcTime, pilots2);
        }

        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            // Unlike the ver2 handler, an unknown or invalid revision does not block this message;
            // only a valid Rev B does.
            if (DomainInformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision) && base.LatestEvdoRevision.Value == EvdoRevisionValue.Rev_B)
            {
                return;
            }
            // When the latest radio technology has this value, the message yields an
            // out-of-context result instead of Ec/Io values.
            if (DomainInformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) && base.LatestRadioTechnology.Value == (NORRIRA.IdentityRepository.RadioTechnology)512)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            // This check relies on the declared order of EvdoAtStateValue, so any state declared
            // at or after ConnectionOpen skips the message.
            if (DomainInformationElement.IsNotNullAndIsValid(LatestEvdoAtState) && LatestEvdoAtState.Value >= EvdoAtStateValue.ConnectionOpen)
            {
                return;
            }
            if (!msg.TryDecodeMessage() || !DomainInformationElement.IsNotNullAndInContext(base.LatestCdmaNeighborSetChannelPilotPn))
            {
                return;
            }
            // Missing contents return silently here, while the other two handlers call
            // CreateOutOfContext when their list is absent.
            if (msg.OptionalContents == null || msg.OptionalContents.OptionalNeighborPilots == null)
            {
                return;
            }
            Dictionary<CdmaChannelPilotPn, EcIo> dictionary = new Dictionary<CdmaChannelPilotPn, EcIo>();
            // The channel defaults to CdmaChannelNumber.InvalidValue when no in-context RF channel
            // is known, and every key in this message shares it.
            CdmaChannelNumber v = CdmaChannelNumber.InvalidValue;
            if (DomainInformationElement.IsNotNullAndInContext(LatestCdmaRfChannel))
            {
                v = new CdmaChannelNumber(LatestCdmaRfChannel.Value);
            }
            CdmaChannelNumber channel = v;
            foreach (IePilotSetsEx optionalNeighborPilot in msg.OptionalContents.OptionalNeighborPilots)
            {
                CdmaChannelPilotPn key = new CdmaChannelPilotPn(channel, new CdmaPilotPn((short)optionalNeighborPilot.PILOT_PN));
                // PILOT_STRENGTH is divided by -2, so a strength of 24 becomes -12 dB. Pilots with
                // the same PN overwrite each other because they all share one channel.
                dictionary[key] = new EcIo((double)optionalNeighborPilot.PILOT_STRENGTH / -2.0, Unit.dB);
            }
            base.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Each new information element replaces the previous one, so only the most recent
            // value is consulted.
            LatestEvdoAtState = ie;
        }

        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            LatestCdmaRfChannel = ie;
        }
    }
}
