/*
 * Replaces the inherited receive set with one receiver for TVP CC event reports, and only a
 * decoded report whose timer part has EventId 2 produces a value.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Emp)]
    [ComposerDependency(Dependency.UmtsCcSignalling)]
    public class ExpiredCcEventTimerComposer : NORRIRA.InformationElement.ExpiredCcEventTimerComposer
    {
        public ExpiredCcEventTimerComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The choice holds a single branch with no base task, so CC event reports are the only
            // input this composer reacts to.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<TvpCCEventReport>(msg => msg.IsMessage(Dependency.UmtsCcSignalling), OnTvpCCEventReportMessage)
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ExpiredCcEventTimerComposer();
        }

        void OnTvpCCEventReportMessage(TvpCCEventReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalccTimer != null)
                {
                    switch (msg.OptionalccTimer.EventId)
                    {
                        // Every other event id, and a report without a timer part, creates
                        // nothing.
                        case 2:
                            // The value is 300 plus the reported Timer, cast to short; for
                            // example, Timer 5 gives 305.
                            Create(msg.UtcTime, (short)(300 + msg.OptionalccTimer.Timer));
                            break;
                    }
                }
            }
        }
    }
}
