/*
 * Builds the EV-DO active set DRC cover value from Qualcomm pilot set messages. The value is a
 * dictionary from channel/PN pair to DRC cover, handed to the base class. OnActivate joins two
 * message receivers with the base class's shared task. Which receiver produces output depends on
 * the base class's latest EV-DO revision: the Ver2 pilot sets handler acts only when that revision
 * is not an in-context Revision B, and the multicarrier handler acts only when it is. Both
 * handlers also need an in-context internal active set channel/PN element and a message that
 * decodes.
 */
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerProducerIdentity((global::NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    [ComposerDependency(global::NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoPilotSetsVer2)]
    [ComposerDependency(global::NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    public class EvdoActiveSetDrcCoverComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetDrcCoverComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a type filter and a message identity check with its handler, and
            // Choice combines them with base.SharedComposerTask. Both dependencies declared above
            // are therefore routed here.
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPilotSetsVer2>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoPilotSetsVer2),OnQualcommEvdoPilotSetsVer2),
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets),OnQualcommEvdoMulticarrierPilotSets),
                base.SharedComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return (IComposer)(new global::NORRIRA.Refinement.Qualcomm.ActiveSet.EvdoActiveSetDrcCoverComposer());
        }
        private void OnQualcommEvdoPilotSetsVer2(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // The negation covers only the revision test. This handler runs when the revision is
            // missing, out of context, or anything other than Revision B. It also needs a
            // successful decode and an in-context LatestInternalCdmaActiveSetChannelPilotPn.
            if(!(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestEvdoRevision) && base.LatestEvdoRevision.Value == global::NORRIRA.Business.EvdoRevisionValue.RevisionB)
               && msg.TryDecodeMessage() && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestInternalCdmaActiveSetChannelPilotPn))
            {
                // A decoded message with no active pilot list marks the output out of context
                // rather than producing an empty set. A list that is present but empty still
                // reaches CreateFromDictionary with zero entries.
                if(msg.OptionalActivePilots == null)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // Ver2 messages carry a single channel, so every pilot in this message is keyed on
                // the same channel number, cast to short.
                Dictionary<CdmaChannelPilotPn,byte> pilots = new Dictionary<CdmaChannelPilotPn, byte>();
                global::NORRIRA.Business.CdmaChannelNumber channel = new global::NORRIRA.Business.CdmaChannelNumber((short)msg.Channel.Channel);
                foreach (IeEvDoPilotInfo_ActiveSet activeSet in msg.OptionalActivePilots)
                {

                    CdmaChannelPilotPn cdmaChannelPilotPn = new CdmaChannelPilotPn(channel,
											new CdmaPilotPn((short)activeSet.PN));
                    // The indexer assignment overwrites on a repeated channel/PN key, so the last
                    // pilot with that PN wins. For example, two entries with PN 12 and covers 3
                    // then 5 leave 5.
                    pilots[cdmaChannelPilotPn] = activeSet.DRC_Cover;

                }
                base.CreateFromDictionary(msg.UtcTime, pilots);
            }
        }
        private void OnQualcommEvdoMulticarrierPilotSets(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // This is the opposite revision case to the Ver2 handler: it runs only when the latest
            // revision is in context and equals Revision B, plus a successful decode and an
            // in-context internal channel/PN element.
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestEvdoRevision) && base.LatestEvdoRevision.Value == global::NORRIRA.Business.EvdoRevisionValue.RevisionB
               && msg.TryDecodeMessage() && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestInternalCdmaActiveSetChannelPilotPn))
            {
                if (msg.OptionalActiveSetInfo == null)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                
                Dictionary<CdmaChannelPilotPn, byte> pilots = new Dictionary<CdmaChannelPilotPn, byte>();
                
                foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierActiveSetPilotData pilotData in msg.OptionalActiveSetInfo)
                {

                    // Unlike the Ver2 path, each multicarrier entry supplies its own channel. The
                    // same PN on two carriers therefore gives two distinct keys.
                    CdmaChannelPilotPn cdmaChannelPilotPn = new CdmaChannelPilotPn(new global::NORRIRA.Business.CdmaChannelNumber((short)pilotData.ActiveChannel.Channel), new CdmaPilotPn((short)pilotData.PnOffset));
                    pilots[cdmaChannelPilotPn] = pilotData.DrcCover;
                
                }
                
                // The output carries the message's UtcTime.
                base.CreateFromDictionary(msg.UtcTime, pilots);
                
            }
        }
    }
}
