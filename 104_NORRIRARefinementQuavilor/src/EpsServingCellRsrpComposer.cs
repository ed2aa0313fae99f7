/*
 * Turns Quavilor LPHY neighbour-cell reports and common cell information into EPS serving-cell
 * RSRP elements, with the shared RSRP task handling everything else. Each handler ignores a
 * message that fails to decode. The common-cell path depends on the inherited
 * LatestEpsServingCellIdentity being in context and matching the reported cell.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(MessageIdentity.QuavilorCommonCellInformationMessage)]
    [ComposerDependency(MessageIdentity.QuavilorLphyNCellInfoMessage)]
    public class EpsServingCellRsrpComposer : Shared.EpsServingCellRsrpComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The two Quavilor receivers are offered alongside BaseComposerTask, so shared RSRP
            // handling continues for other inputs.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLphyNCellInfoMessage), OnQuavilorLphyNCellInfoMessage),
                                              ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorCommonCellInformationMessage), OnQuavilorCommonCellInformationMessage),
                                              BaseComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpComposer();
        }

        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            if(msg.TryDecodeMessage())
            {
                if (Utility.IsReportValid(msg))
                {
                    // The raw serving-cell RSRP is only cast to double, with no scaling, unlike
                    // the common-cell path below.
                    this.Create(msg.UtcTime, new EpsRsrp((double)msg.ServingCellInfo.Rsrp));
                }
                else
                {
                    // A report rejected by Utility.IsReportValid still produces an out-of-context
                    // element at its timestamp.
                    CreateOutOfContext(msg.UtcTime);
                }

            }
        }
        private void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Without a serving identity in context, the message is dropped and nothing is
                // created.
                if(!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
                {
                    return;
                }

                if(LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.ServingCellInfo.CellId)
                {
                    // A zero in either field is treated as absent, and then nothing is created.
                    if (msg.ServingCellInfo.Checked_Rssi_x100 != 0 && msg.ServingCellInfo.Rsrp_xMinus100 != 0)                    
                    {
                        // The field holds RSRP multiplied by minus 100, so 9050 gives -90.5.
                        double rsrp = msg.ServingCellInfo.Rsrp_xMinus100 / -100d;
                        // Only results from -140 to 25 inclusive are kept; -150, for example,
                        // falls through to the out-of-context element below.
                        if (rsrp >= -140d && rsrp <= 25d)
                        {
                            Create(msg.UtcTime, new EpsRsrp(rsrp));
                            return;
                        }    
                        CreateOutOfContext(msg.UtcTime);
                    }               
                }
            }
        }
    }
}
