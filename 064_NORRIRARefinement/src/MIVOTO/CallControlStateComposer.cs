/*
 * Extends the shared call control state composer so that, next to the base task, it also receives
 * TVP CC status reports tagged with the UMTS call control state dependency. Each report that
 * decodes is scanned entry by entry, and every entry with a CC state is cast to
 * CallControlStateValue and passed to CreateIfChanged at the report's time.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// MIVOTO variant of the shared call control state composer. It reads CC status reports on
    /// top of the base task.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Emp)]
    [ComposerDependency(Dependency.UmtsCallControlStateReport)]
    public class CallControlStateComposer : Shared.CallControlStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask stays in the choice so the inherited handling keeps running next to
            // the status report receiver.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpCCStatusReport>(msg => msg.IsMessage(Dependency.UmtsCallControlStateReport), OnTvpCcStatusReport));
        }

        /// <summary>
        /// Answers true for every instance of this variant.
        /// </summary>
        protected override bool HasModeReportForCallControlState()
        {
            return true;
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CallControlStateComposer();
        }

        void OnTvpCcStatusReport(TvpCCStatusReport msg)
        {
            // A report that fails to decode is dropped without output.
            if (msg.TryDecodeMessage())
            {
                int n = msg.Contents.Count;
                for (int i = 0; i < n; i++)
                {
                    if (msg.Contents[i].OptionalCCSTATE != null)
                    {
                        // Entries in one report all share msg.UtcTime and are passed in list
                        // order.
                        CreateIfChanged(msg.UtcTime, (CallControlStateValue)msg.Contents[i].OptionalCCSTATE.state.CcState);
                    }
                }
            }
        }
    }
}
