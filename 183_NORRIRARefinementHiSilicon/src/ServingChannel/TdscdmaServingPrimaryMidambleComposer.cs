/*
 * Takes the serving primary midamble from the first cell entry of each decoded HiSilicon TD-SCDMA
 * measurement message. OnActivate offers that receive alongside the inherited SharedComposerTask.
 * The handler records the midamble when a cell list exists and marks the parameter out of context
 * when it is missing or empty.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.ServingChannel;

    /// <summary>
    /// Determines the 'serving: Primary Midamble' parameter based on information received from a <see cref="HiSiliconUeTdsUeMeasInfo"/>.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsUeMeasInfoId)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingPrimaryMidambleComposer : Shared.TdscdmaServingPrimaryMidambleComposer
    {
        protected override IComposerTask OnActivate()
        {
            // This composer uses SharedComposerTask rather than BaseComposerTask as its fallback
            // branch.
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfoId), OnHiSiliconUeTdsUeMeasInfo),
                SharedComposerTask
            });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingPrimaryMidambleComposer();
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                // Both the null check and the count check are needed before indexing. Without
                // them, element zero of a missing or empty list would throw.
                if (msg.astCellInfo != null && msg.astCellInfo.Count > 0)
                {
                    // Only the first cell entry is read and treated as the serving cell. The
                    // midamble is stored as an int with no range check.
                    CreateIfChanged(((Message)msg).UtcTime, (int)msg.astCellInfo[0].ucMidamble);
                }
                else
                {
                    // A null or empty cell list yields a timestamped out-of-context result instead
                    // of a value.
                    CreateOutOfContext(((Message)msg).UtcTime);
                }
            }
        }
    }
}
