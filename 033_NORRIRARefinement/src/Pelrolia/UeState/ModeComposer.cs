/*
 * Supplies the limited-service flag that the shared ModeComposer queries through IsLimitedService,
 * based on Pelrolia EMM status messages. The flag is recomputed from every decoded status message,
 * except when the current radio technology is known and is not LTE.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pelrolia;
using NORRIRA.Decoder.Messages.Pelrolia.Enums;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.UeState;

namespace NORRIRA.Refinement.Pelrolia.UeState
{
    [ComposerDependency(MessageIdentity.PelroliaEmmStatusMessageIdentity)]
    [ComposerProducerIdentity(ProducerIdentity.Pelrolia)]
    public class ModeComposer : NORRIRA.Refinement.Shared.UeState.ModeComposer
    {
        /// <summary>
        /// Holds the answer given by IsLimitedService. It stays at its last computed value between
        /// messages and starts as false.
        /// </summary>
        private bool isLimitedService = false;

        public ModeComposer ()
        {
            
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<PelroliaEmmStatusMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaEmmStatusMessageIdentity), OnPelroliaEmmStatusMessage));
        }

        /// <summary>
        /// Returns the stored flag, so the shared base class sees the most recent LTE status and
        /// does no work of its own here.
        /// </summary>
        protected override bool IsLimitedService()
        {
            return isLimitedService;
        }

        protected override IComposer OnCreateDefault()
        {
            return new ModeComposer();
        }

        private void OnPelroliaEmmStatusMessage(PelroliaEmmStatusMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An LTE status message is ignored while another radio technology is in use, so
                // the flag keeps its earlier value. If CurrentRat is missing or not valid, the
                // flag is updated anyway.
                if (CurrentRat.IsNotNullAndIsValid() && CurrentRat.Value != RadioTechnology.Lte)
                {
                    return;
                }

                // Only the two limited-deregistration statuses set the flag. Any other status,
                // such as EmmStatusRegistered, clears it.
                isLimitedService = msg.Status == EmmStatus.EmmStatusDeregisteredLimited || msg.Status == EmmStatus.EmmStatusDeregistrationInitiatedLimited;
            }
        }
    }
}
