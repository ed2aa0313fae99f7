/*
 * Records the TDSCDMA voice frame error rate from the vendor error frame number message, combined
 * through Choice with the inherited base task. After a successful decode with the element present,
 * the raw byte becomes a percentage value. The 255 invalid marker yields an out-of-context record
 * instead.
 */
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Refinement.Norvelio
{
    /// <summary>
    /// Norvelio variant that feeds the voice frame error rate from the vendor's error frame number.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioVoiceFrameErrorNumber)]
    public class TdscdmaVoiceFrameErrorRateComposer : NORRIRA.Refinement.Shared.TdscdmaVoiceFrameErrorRateComposer
    {
        /// <summary>
        /// Initializes a new instance of TdscdmaVoiceFrameErrorRateComposer
        /// </summary>
        public TdscdmaVoiceFrameErrorRateComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The vendor Receive task comes first and the inherited base task second in the
            // Choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NorvelioVoiceFrameErrorNumber>(msg =>
                {
                    return msg.IsMessage(MessageIdentity.NorvelioVoiceFrameErrorNumber);
                }, this.OnNorvelioVoiceFrameErrorNumber)
                , BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Norvelio subclass, so a default instance keeps the vendor handler.
            return new TdscdmaVoiceFrameErrorRateComposer();
        }

        private void OnNorvelioVoiceFrameErrorNumber(NorvelioVoiceFrameErrorNumber msg)
        {
            // A decode failure or a missing element produces no record.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalVoiceFrameErrorNumber != null)
            {
                byte fer = msg.parameters.OptionalVoiceFrameErrorNumber.ErrFrameNum;
                if (fer != 255) // 255 represents invalid value
                {
                    // The raw count is used directly as the percentage with no scaling: a raw 3 is
                    // recorded as 3 percent.
                    this.Create(msg.UtcTime, new PercentageValue(fer, Unit.Percentage));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
