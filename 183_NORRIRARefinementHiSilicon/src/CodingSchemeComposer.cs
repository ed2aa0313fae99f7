/*
 * Produces downlink and uplink coding scheme IEs for HiSilicon from decoded GPRS status TTF
 * indications, on top of the shared coding scheme composer. OnActivate joins a receiver for that
 * message with the inherited task in one choice. The handler emits values only while the latest
 * mode known to the base class is valid and equals GPRS, so that shared mode state gates every
 * output.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE Coding Scheme
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGPRSStatusTTFInd_IcmDecodeing)]
    public class CodingSchemeComposer : Shared.CodingSchemeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The predicate checks the message identity again, so only the TTF indication named in
            // the dependency attribute reaches the handler.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconGPRSStatusTTFInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGPRSStatusTTFInd_IcmDecodeing), OnHiSiliconGPRSStatusTTFInd)
                ,BaseComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance of this subclass, so new copies carry the HiSilicon producer
        /// attribute.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CodingSchemeComposer();
        }

        private void OnHiSiliconGPRSStatusTTFInd(HiSiliconGPRSStatusTTFInd msg)
        {
            // A message that fails to decode is dropped without any output.
            if (msg.TryDecodeMessage())
            {
                if (LatestMode.IsNotNullAndIsValid() && LatestMode.Value == ModeValue.GPRS)
                {
                    // Values above 4 are shifted down by 4 and flagged true, so 7 becomes
                    // CodingScheme(3, true). 65535 is excluded here and yields nothing. Values of
                    // 4 or less pass through unchanged with the flag false.
                    if (msg.DLCodingScheme > 4 && msg.DLCodingScheme !=65535)
                    {
                        CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, new CodingScheme(msg.DLCodingScheme - 4, true));
                    }else
                        if (msg.DLCodingScheme == 65535)
                        {

                        }
                        else
                        {
                            CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, new CodingScheme((int)msg.DLCodingScheme, false));
                        }

                    // Uplink follows the same mapping as downlink and is judged on its own value.
                    if (msg.ULCodingScheme > 4 && msg.ULCodingScheme != 65535)
                    {
                        CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(msg.ULCodingScheme - 4, true));
                    }
                    else if (msg.ULCodingScheme == 65535)
                    {

                    }
                    else
                    {
                        CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme((int)msg.ULCodingScheme, false));
                    }
                }
            }

        }
    }
}
