/*
 * Builds EPS serving-cell RSRQ diversity elements from Quavilor LPHY cell-search messages, and
 * leaves all other inputs to the shared task. A decoded message produces a value only when its
 * cell matches the inherited LatestEpsServingCellIdentity.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorLphyCellSearchInfoMessage)]
    public class EpsServingCellRsrqDiversityComposer : Shared.EpsServingCellRsrqDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QuavilorLphyCellSearchInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLphyCellSearchInfoMessage), OnQuavilorLphyCellSearchInfoMessage),
                                              BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrqDiversityComposer();
        }

        private void OnQuavilorLphyCellSearchInfoMessage(QuavilorLphyCellSearchInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Unlike the RSRP composer, a missing or out-of-context serving identity yields an
                // out-of-context element rather than nothing.
                if(!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // Search results for any other cell are ignored.
                if (LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.CellId)
                {
                    // Rx0 and Rx2 fill the first list and Rx1 and Rx3 fill the second, each in
                    // that order, before both lists go to Create2RxBy2Tx.
                    var rx0 = new List<EpsRsrq>();
                    var rx1 = new List<EpsRsrq>();
                    rx0.Add(msg.Rx0.Rsrq);
                    rx1.Add(msg.Rx1.Rsrq);
                    rx0.Add(msg.Rx2.Rsrq);
                    rx1.Add(msg.Rx3.Rsrq);
                    Create(msg.UtcTime, EpsRsrqDiversity.Create2RxBy2Tx(rx0, rx1));
                }
            }
        }
    }
}
