/*
 * Reports the serving work frequency from decoded Datang dedicated channel configuration messages,
 * next to whatever the inherited shared task handles. Each decoded message is turned at once into
 * either a Uarfcn value or an out-of-context marker, and nothing is stored between messages.
 */
namespace NORRIRA.Refinement.Datang
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.Datang_DedicatedChannelConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Datang_ANDRIOD_D_P3)]
    public class TdscdmaServingCurrentUarfcnComposer : Shared.TdscdmaServingCurrentUarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Combines the inherited shared task with a receiver that only takes messages carrying
            // the dedicated channel configuration identity.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.Datang_DedicatedChannelConfiguration),
                    this.OnDatangDedicatedChannelConfigurationMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCurrentUarfcnComposer();
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // A message that fails to decode, or that has no dedicated physical channel block,
            // produces no output. Only a missing channel block inside an existing physical channel
            // block marks the value out of context.
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalDedicatedPhychParameters != null)
                {
                    if (msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
                    {
                        this.CreateIfChanged(msg.UtcTime, new Uarfcn((short)msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.WorkFrequency.Value));
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
