/*
 * Emits a frame number for each successfully decoded channel request, read from the decoder
 * context rather than from the message fields. OnActivate registers a single receive task for the
 * channel request identity. The handler then asks the context for RA_2to1_FrameNumber, and it
 * emits a value only when the context actually holds one.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.DER_ProducerId)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ChannelRequest)]
    public sealed class GsmRrFrameNumberComposer : NORRIRA.InformationElement.GsmRrFrameNumberComposer
    {
        #region Methods (3)

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(new IComposerTask[] {
                    ComposerTaskBuilder.Receive<ChannelRequest>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_ChannelRequest),
                                           OnChannelRequestMessage) });
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmRrFrameNumberComposer();
        }

        // Private Methods (1) 

        private void OnChannelRequestMessage(
            ChannelRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue is both the fallback returned when the context has no frame number
                // and the sentinel tested just below, so a missing value is never emitted.
                uint k = msg.Context.GetInformationElementUInt32(
                    DecoderContextInformationUInt32.RA_2to1_FrameNumber,
                    uint.MaxValue);
                if (k != uint.MaxValue)
                {
                    // The uint is cast for Create; a frame number of 1234 is emitted as 1234
                    // together with the message's UTC time.
                    Create(msg.UtcTime, (int)k);
                }
            }
        }

        #endregion Methods
    }
}
