/*
 * Marks the EPS duplex mode as FDD whenever an LG LTE RACH message decodes. Activation offers two
 * receivers next to the inherited base task: one for L1 RACH information and one for RACH request
 * information, each selected by message identity. The ComposerDependency attributes name the same
 * two identities. Each handler decodes the message first and only then passes the message time and
 * the fixed FDD value to CreateIfChanged.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    [ComposerDependency(MessageIdentity.LgLteL1RachInformation)]
    [ComposerDependency(MessageIdentity.LgLteRachRequestInformation)]
    public class EpsDuplexModeComposer : Shared.EpsDuplexModeComposer
    {
		public EpsDuplexModeComposer()
		{
		}

        protected override Composer.IComposerTask OnActivate()
        {
            // Each Receive filters with IsMessage, so a message reaches only the handler whose
            // identity it matches.
            return ComposerTaskBuilder.Choice(
                                              ComposerTaskBuilder.Receive<LGLteL1RachInformation>(
                                                  msg => msg.IsMessage(MessageIdentity.LgLteL1RachInformation),
                                                  OnLGLteL1RachInformation),
                                              ComposerTaskBuilder.Receive<LGLteRachRequestInformation>(
                                                  msg => msg.IsMessage(MessageIdentity.LgLteRachRequestInformation),
                                                  OnLGLteRachRequestInformation),
                                              base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDuplexModeComposer();
        }
        
        private void OnLGLteL1RachInformation(LGLteL1RachInformation msg)
        {
            // A message that fails to decode is dropped without producing a value.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, EpsDuplexMode.Fdd);
            }
        }

        private void OnLGLteRachRequestInformation(LGLteRachRequestInformation msg)
        {
            // Same rule as the L1 handler, so either RACH message type yields FDD.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, EpsDuplexMode.Fdd);
            }
        }
    }
}
