/*
 * Produces the Qualcomm active set Ec/Io values, picking the source message from the current radio
 * technology, EV-DO revision and EV-DO access terminal state. For 1X, pilot set responses are
 * matched by pilot PN against the base class's internal active set channel/pilot list. EV-DO Rev A
 * uses multicarrier pilot sets keyed by the reported channel and PN. Other EV-DO revisions use
 * version 2 pilot sets as an ordered list. The latest EvdoAtState is cached here, while the radio
 * technology, revision and internal list come from the base class. The shared composer task is
 * offered after the four receivers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// The class <see cref="CdmaActiveSetEcIoComposer"/>
    /// composes a Qualcomm version of the Active Set containing
    /// the combination of Channel, Pilot, and Ec/Io.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(MessageIdentity.QualcommPilotSetsResponse)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    public class CdmaActiveSetEcIoComposer : Refinement.Shared.CdmaActiveSetEcIoComposer
    {
        /// <summary>
        /// Cached EV-DO access terminal state, updated on every EvdoAtState element and read only
        /// by the version 2 pilot sets handler.
        /// </summary>
        private EvdoAtState latestEvdoAtState;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<EvdoAtState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
                    OnEvdoAtState),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets),
                    OnQualcomm1xEvdoMulticarrierPilotSets),

                ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommPilotSetsResponse),
                    OnQualcommPilotSetsResponse),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                    OnQualcomm1xEvdoPilotSetsVer2),

                SharedComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetEcIoComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // Ignored unless the radio technology is in context and is EV-DO, and the revision is
            // a valid Rev A.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology) ||
                LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Cdma1xEvdo ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoRevision) ||
                LatestEvdoRevision.Value != EvdoRevisionValue.EvdoRevA)
            {
                return;
            }

            // The internal channel/pilot list is only checked for being in context here; the keys
            // below are built from the message itself.
            if (!msg.TryDecodeMessage() ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn))
            {
                return;
            }

            if (msg.OptionalActiveSetInfo != null)
            {
                var result = new Dictionary<CdmaChannelPilotPn, EcIo>();
                foreach (var item in msg.OptionalActiveSetInfo)
                {
                    // Keys come from the reported channel and PN offset, both narrowed to short.
                    var key = new CdmaChannelPilotPn(
                        new CdmaChannelNumber((short)item.ActiveChannel.Channel),
                        new CdmaPilotPn((short)item.PnOffset));

                    // Indexer assignment lets a repeated channel/PN pair overwrite the earlier
                    // entry. Energy is reported in ten-thousandths of a dB, so -125000 becomes
                    // -12.5 dB.
                    result[key] = new EcIo(item.TotalEnergy.dB_x10000 / 10000d, Unit.Decibel);
                }

                CreateFromDictionary(msg.UtcTime, result);
                return;
            }

            // A decoded Rev A message without active set info marks the value out of context.
            CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            // Because && binds tighter than ||, this returns when the revision is a valid Rev A,
            // or when the radio technology is invalid or not 1X.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoRevision) &&
                LatestEvdoRevision.Value == EvdoRevisionValue.EvdoRevA ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology) ||
                LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Cdma1X)
            {
                return;
            }

            // Unlike in the EV-DO handlers, a decode failure or an out-of-context internal list
            // here marks the value out of context instead of being ignored.
            if (!msg.TryDecodeMessage() ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn))
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.OptionalContents?.OptionalActivePilots == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var reportedActivePilots = msg.OptionalContents.OptionalActivePilots;

            var parsedActiveSet = new Dictionary<CdmaChannelPilotPn, EcIo>();

            // Walks the internal active set, so the output keeps its channel/pilot keys. Internal
            // pilots absent from the report are left out, and reported pilots absent from the
            // internal list are ignored.
            foreach (var channelPilotPn in LatestInternalCdmaActiveSetChannelPilotPn.Value)
            {
                var pilotPn = channelPilotPn.PilotPn;

                var activeSetIndex = FindPilotInReportedList(reportedActivePilots, pilotPn);
                if (activeSetIndex != -1)
                {
                    parsedActiveSet.Add(channelPilotPn, CreateEcIoFromPilotSetsResponse(reportedActivePilots[activeSetIndex].PILOT_STRENGTH));
                }
            }

            CreateFromDictionary(msg.UtcTime, parsedActiveSet);
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology) ||
                LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Cdma1xEvdo)
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoRevision))
            {
                return;
            }

            // Rev A is handled by the multicarrier handler, so only other revisions continue.
            switch (LatestEvdoRevision.Value)
            {
                case EvdoRevisionValue.EvdoRevA:
                    return;
            }

            if (!msg.TryDecodeMessage() ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoAtState) ||
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn) ||
                LatestInternalCdmaActiveSetChannelPilotPn.Value.Count <= 0)
            {
                return;
            }

            List<EcIo> activeSetData = null;

            // Only the finger assignment and traffic assigned states produce output. Other states,
            // or a missing active pilot list, return without changing anything.
            switch (LatestEvdoAtState.Value)
            {
                case EvdoAtStateValue.Fingerassignment:
                case EvdoAtStateValue.Trafficassigned:
                    if (msg.OptionalActivePilots == null)
                    {
                        return;
                    }

                    activeSetData = new List<EcIo>();

                    foreach (var pilot in msg.OptionalActivePilots)
                    {
                        // Uses the same ten-thousandths scaling as the multicarrier path, here in
                        // single precision. The reported pilot order is kept, with no
                        // channel/pilot keys.
                        activeSetData.Add(new EcIo(pilot.pilotEnergy.dB_x10000 / 10000f, Unit.Decibel));
                    }
                    break;
                default:
                    return;
            }

            Create(msg.UtcTime, activeSetData);
        }

        private static EcIo CreateEcIoFromPilotSetsResponse(ushort rawPilotStrength)
        {
            // Raw strength counts negative half-dB steps, so 20 gives -10 dB.
            return new EcIo(rawPilotStrength / -2d, Unit.Decibel);
        }

        /// <summary>
        /// Linear search that returns the index of the first reported pilot whose PN equals the
        /// given one. It returns -1 when none matches or when the PN is invalid or has no value.
        /// </summary>
        private static int FindPilotInReportedList(ReadOnlyCollection<IePilotSetsEx> reportedActivePilots, CdmaPilotPn pilotPn)
        {
            if (pilotPn.IsValid && pilotPn.Value.HasValue)
            {
                for (var x = 0; x < reportedActivePilots.Count; x++)
                {
                    if (reportedActivePilots[x].PILOT_PN == pilotPn.Value.Value)
                    {
                        return x;
                    }
                }
            }

            return -1;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            LatestEvdoAtState = ie;
        }

        private EvdoAtState LatestEvdoAtState
        {
            get { return latestEvdoAtState; }
            set { latestEvdoAtState = value; }
        }
    }
}
