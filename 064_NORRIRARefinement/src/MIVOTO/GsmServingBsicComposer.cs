using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
    #region Using Directives

    #endregion

    /// <summary>
    /// Calvalin VAN.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Empros)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    public class GsmServingBsicComposer : Shared.GsmServingBsicComposer
    {

        /// <summary>
        /// Creates a shallow copy of this class instance with default parameter values.
        /// </summary>
        /// <returns>An <c>IComposer</c> instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmServingBsicComposer();
        }

        /// <summary>
        /// Called when this composer has been activated.
        /// </summary>
        /// <returns>This composer's default <c>IComposerTask</c> instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport)
                );
        }

        /// <summary>
        /// Mode 5 is not used in LTE, always in Idle or transfer mode in that case.
        /// </summary>
        /// <param name="ie"></param>
        protected override void OnModeChange(Mode ie)
        {
            // The base handling runs first, then the InterSystem case overrides the BSIC with out
            // of context.
            base.OnModeChange(ie);

            if (ie.IsValid() && ie.Value == ModeValue.InterSystem)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called when a TvpMphChannelReport message has been received.
        /// </summary>
        /// <param name="msg">The received TvpMphChannelReport message.</param>
        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBsic_8Bit bsic = null;

                // These are three separate ifs, not an else chain. When several parts are present,
                // the last one wins: packet over dedicated over idle.
                if (msg.OptionalIDLE != null)
                {
                    bsic = msg.OptionalIDLE.BSIC;
                }
                if (msg.OptionalCSDEDICATED != null)
                {
                    bsic = msg.OptionalCSDEDICATED.BSIC;
                }
                if (msg.OptionalPACKETIDLETRANSFER != null)
                {
                    bsic = msg.OptionalPACKETIDLETRANSFER.BSIC;
                }

                // A report with none of the three parts emits nothing, not even out of context.
                if (bsic != null)
                {
                    // A BSIC is six bits, 0..63, carried in an 8-bit field. For example, 63 is
                    // accepted, while 64 to 255 become out of context.
                    if (bsic.bsic < 64)
                    {
                        this.CreateIfChanged(msg.UtcTime, new GsmBsic(bsic.bsic));
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
