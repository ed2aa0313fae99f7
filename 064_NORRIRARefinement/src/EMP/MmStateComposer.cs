/*
 * Turns Tp standard-identity status reports into mm state entries through the inherited composer,
 * using each decoded report's first content item that carries an optional mm state.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.Tp)]
    [ComposerDependency(MessageIdentity.TpStandardIdentity)]
    public class MmStateComposer : NORRIRA.InformationElement.MmStateComposer
    {
        #region ComposerBase Overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<TvpMMStatusReport>(msg => msg.IsMessage(MessageIdentity.TpStandardIdentity), msg =>
            {
                // Reports that fail to decode are dropped without creating any entry.
                if (!msg.TryDecodeMessage())
                    return;

                for (var i = 0; i < msg.Contents.Count; i++)
                {
                    if (msg.Contents[i].OptionalmmState != null)
                    {
                        // The state enum is stored as its integer value, timestamped with the
                        // report's UTC time.
                        Create(msg.UtcTime, (int)msg.Contents[i].OptionalmmState.MmState);
                        // Only one entry per report; later items holding a state are ignored.
                        break;
                    }
                }
            });
        }

        #endregion

        #region IComposerFactory Members
        protected override IComposer OnCreateDefault()
        {
            return new MmStateComposer();
        }
        #endregion
    }
}
