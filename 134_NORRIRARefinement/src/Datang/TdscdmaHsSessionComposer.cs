/*
 * Adds two Datang receivers beside the inherited BaseComposerTask in one Choice. Neither receiver
 * produces a value of its own; each only calls CreateOutOfContext. Each handler reads the RAT
 * indicator in its message's IeBasicRadioParameters and acts when Rat is anything but UtranMode.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangHsdpaCategory)]
    public class TdscdmaHsSessionComposer : Shared.TdscdmaHsSessionComposer
    {
        /// <summary>
        /// Raw Rat value treated as UTRAN. Both handlers share it, so their tests stay identical.
        /// </summary>
        private const byte UtranMode = 0;
        public TdscdmaHsSessionComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] children = new IComposerTask[3];
            children[0] = BaseComposerTask;
            children[1] = ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicateMessage);
            children[2] = ComposerTaskBuilder.Receive<DatangHsdpaCategory>(msg => msg.IsMessage(MessageIdentity.DatangHsdpaCategory), OnDatangHsdpaCategoryMessage);

            return ComposerTaskBuilder.Choice(children);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsSessionComposer();
        }

        /// <summary>
        /// The HSDPA category message is used here only for its RAT indicator and its other content
        /// is not read. A Rat of 0, an absent indicator or a failed decode produces nothing.
        /// </summary>
        private void OnDatangHsdpaCategoryMessage(DatangHsdpaCategory msg)
        {
            if (msg.TryDecodeMessage() == true)
            {

                IeBasicRadioParameters basicRadio = msg.parameters;
                if (basicRadio.OptionalRatIndicate != null)
                {
                    if (basicRadio.OptionalRatIndicate.Rat != (uint)UtranMode)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same test as the category handler to the standalone RAT indicate message, so
        /// either message can trigger CreateOutOfContext.
        /// </summary>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage() == true)
            {

                IeBasicRadioParameters basicRadio = msg.parameters;
                if (basicRadio.OptionalRatIndicate != null)
                {
                    if (basicRadio.OptionalRatIndicate.Rat != (uint)UtranMode)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
