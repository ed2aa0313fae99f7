/*
 * Extends the shared TDD special subframe configuration composer with HiSilicon LTE camp-cell-info
 * messages as an extra input. OnActivate combines the inherited task with a receiver for those
 * messages. The handler decodes each one. In TDD LTE work mode it records the special subframe
 * value if one is present and it has changed. In any other work mode it marks the value out of
 * context. Messages that fail to decode change nothing.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSilicon_UeCampCellInfo_Cdma)]
    [ComposerDependency(MessageIdentity.HiSilicon_UeCampCellInfo_Gsm)]
    [ComposerDependency(MessageIdentity.HiSilicon_UeCampCellInfo_Lte)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_UeCampCellInfo_Wcdma)]
    public class EpsTddSpecialSubframeConfigurationComposer : Shared.EpsTddSpecialSubframeConfigurationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receiver's filter admits messages identified as the LTE camp-cell variant and
            // routes them to the handler below.
            return
                ComposerTaskBuilder.Choice(base.BaseComposerTask
                    , ComposerTaskBuilder.Receive<HiSiliconUeCampCellInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeCampCellInfo_Lte), OnHiSiliconUeCampCellInfo));
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass rather than of the shared base class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsTddSpecialSubframeConfigurationComposer();
        }

        private void OnHiSiliconUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.WorkMode == WorkModeFddTdd.TddLte)
                {
                    // In TDD mode a missing value leaves the previous state as it is rather than
                    // marking it out of context.
                    if (msg.OptionalSsp != null)
                    {
                        base.CreateIfChanged(msg.UtcTime, msg.OptionalSsp.Value);
                    }
                }
                else
                {
                    // Any work mode other than TDD LTE means this configuration no longer applies
                    // at the message's time.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
