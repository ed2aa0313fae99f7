/*
 * Turns three kinds of decoded HiSilicon messages into wideband precoding matrix indicator values.
 * Each value goes to the inherited CreateIfChanged together with the message's UTC time.
 * OnActivate builds a choice of receivers, one per message identity, and appends the base class
 * task so that its handling stays in the choice. The aperiodic CQI report carries both a rank-1
 * and a rank-2 PMI field, and its rank indicator picks which one is used. The dedicated R1 and R2
 * messages pass their single field straight through, and a message that fails to decode produces
 * nothing.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Each ComposerDependency identity listed here matches exactly one IsMessage filter in
    /// OnActivate, so adding a handler means adding both.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAperiodicCqiInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconR2WbPmiInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconR1WbPmiInformation)]
    public class EpsPreCodingMatrixIndicatorComposer : Shared.EpsPreCodingMatrixIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<HiSiliconLteAperiodicCqiInformation>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteAperiodicCqiInformation),
                    OnHiSiliconLteAperiodicCqiInformation
                ),
                ComposerTaskBuilder.Receive<HiSiliconR1WbPmiInformation>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconR1WbPmiInformation),
                    OnHiSiliconR1WbPmiInformation
                ),
                ComposerTaskBuilder.Receive<HiSiliconR2WbPmiInformation>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconR2WbPmiInformation),
                    OnHiSiliconR2WbPmiInformation
                ),
                BaseComposerTask // Include the bas class composer task
            );
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPreCodingMatrixIndicatorComposer();
        }
        /// <summary>
        /// A rank indicator of 1 selects Rank1WidebandPmi and 2 selects Rank2WidebandPmi. Any other
        /// value, such as 0 or 3, emits nothing, just as a failed decode does.
        /// </summary>
        private void OnHiSiliconLteAperiodicCqiInformation(HiSiliconLteAperiodicCqiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.AperiodicCqiInformation.RankIndicator == 1)
                {
                    CreateIfChanged(msg.UtcTime, msg.AperiodicCqiInformation.Rank1WidebandPmi);
                }
                else if (msg.AperiodicCqiInformation.RankIndicator == 2)
                {
                    CreateIfChanged(msg.UtcTime, msg.AperiodicCqiInformation.Rank2WidebandPmi);
                }
            }
        }
        /// <summary>
        /// Unlike the CQI report, this message has no rank field, so R1WbPmi is forwarded whenever
        /// decoding succeeds.
        /// </summary>
        private void OnHiSiliconR1WbPmiInformation(HiSiliconR1WbPmiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.R1WbPmi);
            }
        }
        private void OnHiSiliconR2WbPmiInformation(HiSiliconR2WbPmiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.R2WbPmi);
            }
        }
    }
}
