/*
 * Registers the shared ciphering algorithm composer for the ten Nokia decoder producer identities
 * named in the attributes, and adds no message handling of its own. Activation offers only the
 * base class's composer task, and the default factory returns a new instance of this Nokia
 * subclass.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_22)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_21)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_02)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_03)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_03)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_02)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_2)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder)]
    public class CipheringAlgorithmComposer : Shared.CipheringAlgorithmComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice is given a single alternative, so this composer reacts only to what the base
            // task receives.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns the Nokia subclass, so a default instance carries these producer attributes
            // and not only the shared base type.
            return new CipheringAlgorithmComposer();
        }
    }
}
