using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.UeState;

namespace NORRIRA.Refinement.JalmeVik
{
    /// <summary>
    /// The mode composer using JalmeVik messages.
    /// </summary>
    [ComposerProducerIdentityAttribute(ProducerIdentity.NorriraBasicSalesPackage)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikServiceModeId)]
    public class ModeComposer : NORRIRA.Refinement.Shared.UeState.ModeComposer
    {
        /// <summary>
        /// Called when the refinement context has been activated.
        /// </summary>
        /// <returns>The task that will receive the next message(s).</returns>
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask stays in the choice beside the service mode receiver. Without it,
            // only that receiver would be active for this composer.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikServiceMode>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikServiceModeId),
                    OnServiceMode));
        }

        /// <summary>
        /// Called when a service mode message has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnServiceMode(JalmeVikServiceMode msg)
        {
            // A message that fails to decode is dropped, and the current mode is kept.
            if (msg.TryDecodeMessage())
            {
                switch (msg.ServiceMode)
                {
                    case EJalmeVikServiceMode.Idle:
                        {
                            CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                            break;
                        }
                    case EJalmeVikServiceMode.PhoneCall:
                        {
                            CreateIfChanged(msg.UtcTime, ModeValue.Dedicated);
                            break;
                        }
                    case EJalmeVikServiceMode.DataCall:
                        {
                            CreateIfChanged(msg.UtcTime, ModeValue.Data);
                            break;
                        }
                    // Any service mode not listed above marks the mode as out of context at this
                    // message time, instead of keeping the last known mode.
                    default:
                        {
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Called when the refinement context has been created with default values.
        /// </summary>
        /// <returns>The refinement context with default values.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Inside this namespace the name resolves to this class, not the base class written
            // out in full above. This is why the default instance keeps the service mode handling.
            return new ModeComposer();
        }
    }
}
