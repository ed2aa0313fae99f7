/*
 * Maps reverse activity bit offsets onto the pilots of the current active set and emits them as a
 * dictionary through CreateFromDictionary. The pilot list comes from
 * LatestInternalCdmaActiveSetChannelPilotPn, which the base class keeps, so a message is used only
 * while that element is present and in context.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)26994)]
    public class EvdoActiveSetReverseActivityBitOffsetComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetReverseActivityBitOffsetComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseActivityBits>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26994u), new ComposerHandler<Qualcomm1xEvdoReverseActivityBits>(OnQualcomm1xEvdoReverseActivityBits)), base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoActiveSetReverseActivityBitOffsetComposer();
        }

        private void OnQualcomm1xEvdoReverseActivityBits(Qualcomm1xEvdoReverseActivityBits msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage() || !DomainInformationElement.IsNotNullAndInContext((DomainInformationElement)base.LatestInternalCdmaActiveSetChannelPilotPn))
            {
                return;
            }
            // Every config is scanned for each pilot. A pilot whose PN matches several configs
            // keeps the offset of the last one, and a pilot with no match is left out. For
            // example, pilots with PN 10 and 20 and configs (PN 10, offset 3) and (PN 30, offset
            // 1) give {PN 10: 3}.
            Dictionary<CdmaChannelPilotPn, byte> rabOffsets = new Dictionary<CdmaChannelPilotPn, byte>();
            foreach (CdmaChannelPilotPn channelPilotPn in ((global::NORRIRA.Refinement.InformationElement.InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>)base.LatestInternalCdmaActiveSetChannelPilotPn).Value)
            {
                foreach (Qualcomm1xEvdoReverseActivityBits.ReverseActivityBitConfigElement config in msg.ReverseActivityBitConfig)
                {
                    if (channelPilotPn.PilotPn.Value == config.PN)
                    {
                        rabOffsets[channelPilotPn] = config.RAB_Offset;
                    }
                }
            }
            // This is called even when no pilot matched, so an empty dictionary can be passed.
            CreateFromDictionary(((global::NORRIRA.DataModel.Message)msg).UtcTime, (IDictionary<CdmaChannelPilotPn, byte>)rabOffsets);
        }
    }
}
