/*
 * Derives the UMTS speech codec, AMR narrowband or wideband, from downlink AMR codec usage
 * percentages. The composer remembers the latest radio technology element in a field that the
 * usage handler reads. A valid technology other than UMTS FDD, a valid equipment disconnect, a
 * decoded UMTS setup, or a CM service request, RRC connection request or UMTS disconnect all mark
 * the codec out of context. For each usage element, percentages are summed per band, and the
 * larger total picks the codec.
 */
using System.Text;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    using InformationElement = NORRIRA.InformationElement;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementGeneral)]
    [ComposerDependency(InformationElementIdentities.RadioTechnology)]
    [ComposerDependency(InformationElementIdentities.AmrCodecUsageDownlink)]
    [ComposerDependency(MessageIdentities.UmtsSetup)]
    [ComposerDependency(MessageIdentities.UmtsDisconnect)]
    [ComposerDependency(MessageIdentities.CmServiceRequest)]
    [ComposerDependency(MessageIdentities.RrcConnectionRequest)]
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnect)]
    public sealed class UtranSpeechCodecComposer : InformationElement.UtranSpeechCodecComposer
    {
        private const int MaxAmrCodecs = 17;
        /// <summary>
        /// This holds the latest radio technology element, or null until the first one arrives. It
        /// is read by OnAmrCodecUsageDownlink to suppress codec output on other technologies.
        /// </summary>
        private InformationElement.RadioTechnology currentRadioTechnology;

        /// <summary>
        /// Activates the <see cref="T:NORRIRA.Refinement.Shared.UtranSpeechCodecComposer" />.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // The DecodedMessage receiver uses IsWcdmaMessage as its filter, so only the three
            // connection and disconnect messages it lists reach the inline handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentities.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.EquipmentDisconnect), (InformationElement.EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)),
                ComposerTaskBuilder.Receive<Setup>(ie => ie.IsMessage(MessageIdentities.UmtsSetup), (Setup msg) => OnSetup(msg)),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage>(IsWcdmaMessage, (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage msg) =>
                    {
                        // A CM service request or RRC connection request starts a new connection,
                        // and a disconnect ends the call, so the codec of an earlier call no longer applies.
                        CreateOutOfContext(msg.UtcTime);
                    }),
                ComposerTaskBuilder.Receive<InformationElement.AmrCodecUsageDownlink>(ie => ie.IsInformationElement(InformationElementIdentities.AmrCodecUsageDownlink), (InformationElement.AmrCodecUsageDownlink ie) => OnAmrCodecUsageDownlink(ie)));
        }

        /// <summary>
        /// Create the default.
        /// </summary>
        /// <returns></returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new UtranSpeechCodecComposer();
        }
        private void OnEquipmentDisconnect(InformationElement.EquipmentDisconnect ie)
        {
            // Invalid disconnect elements are ignored, leaving the current codec in place.
            if (ie.IsValid())
                CreateOutOfContext(ie.UtcTime);
        }
        private void OnRadioTechnology(InformationElement.RadioTechnology ie)
        {
            // The element is stored before the validity check, so the field always reflects the
            // most recent element, valid or not.
            currentRadioTechnology = ie;
            if (ie.IsValid())
            {
                // Switching to UMTS FDD emits nothing here; a codec appears only with the next
                // usage element.
                if (ie.Value != IdentityRepository.RadioTechnology.UmtsFdd)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        /// <summary>
        /// Checks if the message is one of the WCDMA messages of interest.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool IsWcdmaMessage(NORRIRA.DataModel.IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentities.CmServiceRequest) || msg.IsMessage(MessageIdentities.RrcConnectionRequest) || msg.IsMessage(MessageIdentities.UmtsDisconnect);
        }
        /// <summary>
        /// Handles mobile setup events.
        /// </summary>
        /// <param name="msg">The message that has been received.</param>
        private void OnSetup(Setup msg)
        {
            // A setup that fails to decode is ignored and leaves the codec unchanged.
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Handles AMR codec usage downlink.
        /// </summary>
        /// <param name="ie">The AMR codec usage downlink.</param>
        private void OnAmrCodecUsageDownlink(InformationElement.AmrCodecUsageDownlink ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            { 
                // If no technology is known yet, or the stored one fails the context check, codec
                // usage is still evaluated. Only a known non-UMTS FDD technology stops it.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(currentRadioTechnology) && currentRadioTechnology.Value != IdentityRepository.RadioTechnology.UmtsFdd)     
                {
                    CreateOutOfContext(ie.UtcTime);                   
                    return;
                }
                var narrowbandTotal = 0.0;
                var widebandTotal = 0.0;

                foreach (var codec in ie.Value)
                {
                    // Codecs that are neither narrowband nor wideband add to neither total.
                    if (codec.Value.Value.IsNarrowBand())
                    {
                        narrowbandTotal += codec.Value.UsageInPercent;
                    }
                    else if (codec.Value.Value.IsWideBand())
                    {
                        widebandTotal += codec.Value.UsageInPercent;
                    }
                }

                // For example, a narrowband codec at 60% and a wideband codec at 30% give 60 > 30,
                // so AmrNb is chosen. Equal totals, including 0 and 0 from an empty list, fall
                // through to out of context.
                if (narrowbandTotal > widebandTotal)
                {
                    CreateIfChanged(ie.UtcTime, Business.SpeechCodecValue.AmrNb);
                }
                else if (widebandTotal > narrowbandTotal)
                {
                    CreateIfChanged(ie.UtcTime, Business.SpeechCodecValue.AmrWb);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }

            }
            else if (ie != null)
            {
                // A present but out-of-context element clears the codec, while a null element is
                // ignored.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
