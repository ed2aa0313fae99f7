/*
 * Builds a two-receive by two-transmit RSRP diversity value for the serving cell from
 * lower-physical cell-search messages. OnActivate offers the cell-search handler alongside the
 * base class's task. A message yields a value only if it decodes, a serving-cell identity is known
 * and in context, and the message's cell id equals that identity's primary cell.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.QuavilorDeviceA)]
    [ComposerDependency(MessageIdentity.LphyCellSearchInfo)]
    public class EpsServingCellRsrpDiversityComposer : Shared.EpsServingCellRsrpDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[2];

            tasks[0] = ComposerTaskBuilder.Receive<QuavilorLphyCellSearchInfoMessage>(
                msg => msg.IsMessage(MessageIdentity.LphyCellSearchInfo),
                OnQuavilorLphyCellSearchInfoMessage
                );
            tasks[1] = base.BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpDiversityComposer();
        }

        private void OnQuavilorLphyCellSearchInfoMessage(QuavilorLphyCellSearchInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // When no serving cell is in context, the result goes out of context at the
                // message time. A decoded message for some other cell is ignored.
                if (LatestEpsServingCellIdentity.IsNotNullAndInContext())
                {
                    if (LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.CellId)
                    {
                        // Antennas Rx0 and Rx2 fill the first list and Rx1 and Rx3 the second, in
                        // that order, before both lists go to Create2RxBy2Tx.
                        var rxList = new List<EpsRsrp>() { msg.Rx0.Rsrp, msg.Rx2.Rsrp };
                        var txList = new List<EpsRsrp>() { msg.Rx1.Rsrp, msg.Rx3.Rsrp };

                        Create(msg.UtcTime, EpsRsrpDiversity.Create2RxBy2Tx(rxList, txList));
                    }
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
