/*
 * Produces per-HARQ-process residual block error counts and rates from HS-SCCH data. Each decoded
 * message is processed by a calculator field, the results are fetched with argument 1, and the
 * calculator is reset, so each output reflects only that message.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.MIVOTO.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(ProducerIdentity.ProdId_0x00000FF3)]
    [ComposerDependency(MessageIdentity.SonyEricsson_TvpHsScchData)]
    public class HspaDschBlockErrorRateResidualPerHarqProcessComposer : Shared.HspaDschBlockErrorRateResidualPerHarqProcessComposer
    {
        readonly HspaDschBlerCalculator blerCalculator = new HspaDschBlerCalculator();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpHsScchData>(msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpHsScchData), OnTvpHsScchData)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaDschBlockErrorRateResidualPerHarqProcessComposer();
        }

        void OnTvpHsScchData(TvpHsScchData msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
            msg.TryDecodeMessage())
            {
                // Process runs before the SF_BitFieldList check, so an empty list still passes
                // through the calculator.
                blerCalculator.Process(msg);
            }
            else
            {
                // Returning here also skips Reset, but Process was not called either.
                return;
            }

            // An empty SF_BitFieldList marks all outputs out of context.
            if (msg.SF_BitFieldList.Count > 0)
            {
                System.Collections.Generic.List<int> result = blerCalculator.FetchErrorBlocksForAllHarqProcesses(1);
                // An empty result list is treated the same as an empty bit field list.
                if (result.Count > 0)
                {
                    CreateSingleCarrierBlockErrorCountResidualPerHarqProcess(msg.UtcTime, result);
                    CreateSingleCarrierBlockErrorRateResidualPerHarqProcess(msg.UtcTime, blerCalculator.FetchBlerForAllHarqProcesses(1));
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                CreateAllOutOfContext(msg.UtcTime);
            }

            // Runs after both the normal and the out-of-context path, so nothing carries into the
            // next message.
            blerCalculator.Reset();
        }
    }
}
