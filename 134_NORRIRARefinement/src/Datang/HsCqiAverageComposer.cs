/*
 * Turns Datang generic radio-parameter messages into an average HS CQI value. The CQI sum from the
 * first HSDPA statistics block is divided by its HS-SICH count, and the result is passed to
 * CreateIfChanged. If that block has no HS-SICH count, the handler calls CreateOutOfContext
 * instead. A Datang RAT indication carrying a nonzero RAT also calls CreateOutOfContext.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangNR)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class HsCqiAverageComposer : Shared.HsCqiAverageComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Offers the base task alongside two receives; each receive filters by message
            // identity before its handler runs.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric), OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicateMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsCqiAverageComposer();
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            // A message that fails to decode, or that lacks the first statistics block, produces
            // no output at all.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalHsdpaStatistics1 != null)
            {
                int hsSichAmount = msg.parameters.OptionalHsdpaStatistics1.HsSichAmount;
                // A zero or negative count goes to CreateOutOfContext, which also keeps the
                // division below from dividing by zero.
                if (hsSichAmount > 0)
                {
                    // Integer division truncates; for example, a CqiSum of 95 over 4 HS-SICH
                    // reports gives 23.
                    int cqiAverage = msg.parameters.OptionalHsdpaStatistics1.CqiSum / hsSichAmount;
                    CreateIfChanged(msg.UtcTime, cqiAverage);
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var p = msg.parameters;
                // Only a RAT indication that is present and has a value other than 0 leads to
                // CreateOutOfContext; a missing indication or a 0 does nothing.
                if (p.OptionalRatIndicate != null && p.OptionalRatIndicate.Rat != 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }
        }

        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }
    }
}
