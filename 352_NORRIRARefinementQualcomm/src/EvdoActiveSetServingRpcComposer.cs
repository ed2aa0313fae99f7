/*
 * Extends the shared serving-RPC composer so it also listens for Qualcomm 1x EV-DO active set
 * pilot messages. Each such message is decoded and, if it carries a serving section, its serving
 * RPC index and timestamp go to CreateIfChanged.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoActiveSetPilot)]
    public class EvdoActiveSetServingRpcComposer : Shared.EvdoActiveSetServingRpcComposer
    {
        #region Constructors (1) 

        public EvdoActiveSetServingRpcComposer()
        {
        }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            // Offers the base class's own task and a receiver filtered on the active set pilot
            // identity as alternatives within one task.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoActiveSetPilot>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoActiveSetPilot), OnQualcomm1xEvdoActiveSetPilot));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass rather than the shared type, so a default-created composer
            // still carries the Qualcomm handler.
            return new EvdoActiveSetServingRpcComposer();
        }

        // Private Methods (1) 

        private void OnQualcomm1xEvdoActiveSetPilot(Qualcomm1xEvdoActiveSetPilot msg)
        {
            // A message that fails to decode or lacks the optional serving section produces no
            // value.
            if (msg.TryDecodeMessage() && msg.OptionalSERV != null)
            {
                CreateIfChanged(msg.UtcTime, msg.OptionalSERV.ServingRpcIndex);
            }
        }

        #endregion Methods 
    }
}
