/*
 * Turns decoded PESQ messages into uplink sentence values, each passed to CreateIfChanged as an
 * invariant-culture string. OnActivate builds a Choice of two Receive tasks, each filtered by
 * message identity, plus SharedComposerTask. PesqAqmReport messages supply their Reference, and
 * PesqReadyUplink messages, which arrive under the DownlinkReady identity, supply their sentence
 * field. Both handlers act only when TryDecodeMessage returns true, so a message that fails to
 * decode produces nothing.
 */
namespace NORRIRA.Refinement.Pesq
{
    using System.Globalization;
    using Business;
    using Composer;
    using Decoder.Messages.Pesq;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Shared;

    [ComposerDependency(MessageIdentity.DownlinkReady)]
    [ComposerDependency(MessageIdentity.PesqAqmReport)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTDownlink)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTUplink)]
    public class AqmSentenceUplinkComposer : Shared.AqmSentenceUplinkComposer
    {
        /// <summary>
        /// Called before OnBegin. Allows you to carry out your own activity workflow
        /// implementation.
        /// </summary>
        /// <returns>
        /// An activity to be called from OnBegin.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The two Receive filters match the two ComposerDependency identities on the class,
            // and PesqReadyUplink is matched by DownlinkReady rather than by an identity of its
            // own.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PesqReadyUplink>(
                        msg => msg.IsMessage(MessageIdentity.DownlinkReady),
                        OnPesqReadyUplink),

                    ComposerTaskBuilder.Receive<PesqAqmReport>(
                        msg => msg.IsMessage(MessageIdentity.PesqAqmReport),
                        OnPesqAqmReport),

                    SharedComposerTask);
        }

        /// <summary>
        /// Creates a default instance of the implementing class.
        /// </summary>
        /// <returns>
        /// An instance of the extended type.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new AqmSentenceUplinkComposer();
        }

        private void OnPesqAqmReport(PesqAqmReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The invariant culture gives the same text for the same Reference whatever the
                // current thread culture is.
                this.CreateIfChanged(msg.UtcTime, msg.Reference.ToString(CultureInfo.InvariantCulture));
            }
        }

        private void OnPesqReadyUplink(PesqReadyUplink msg)
        {
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue marks a missing sentence, so that value skips the string
                // conversion and goes to CreateOutOfContext instead.
                if (msg.sentence != uint.MaxValue)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.sentence.ToString(CultureInfo.InvariantCulture));
                    // Returning here keeps a valid sentence from also reaching CreateOutOfContext
                    // below.
                    return;
                }

                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
