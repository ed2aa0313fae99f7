/*
 * Produces the serving-cell RS CINR value for one device producer from two message kinds.
 * OnActivate registers a handler for each message, together with the base class's own task, and
 * combines them into one task with ComposerTaskBuilder.Choice. Common-cell-information messages
 * count only while the latest serving-cell identity is known and in context. Within that path, a
 * zero RSSI or RSRP field sets the value out of context instead. Lower-physical neighbor-cell
 * messages pass their CINR straight through when they decode and the shared report check accepts
 * them.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.QuavilorDeviceA)]
    [ComposerDependency(MessageIdentity.CommonCellInformation)]
    [ComposerDependency(MessageIdentity.LphyNCellInfo)]
    public class EpsServingCellRsSignalToNoiseRatioComposer : Shared.EpsServingCellRsSignalToNoiseRatioComposer
    {
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[3];

            tasks[0] = ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(
                msg => msg.IsMessage(MessageIdentity.CommonCellInformation),
                OnQuavilorCommonCellInformationMessage
                );
            tasks[1] = ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(
                msg => msg.IsMessage(MessageIdentity.LphyNCellInfo),
                OnQuavilorLphyNCellInfoMessage
                );
            tasks[2] = base.BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsSignalToNoiseRatioComposer();
        }

        private void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            // Nothing is set or cleared when no serving cell is known, it is out of context, or
            // the message fails to decode.
            if ((LatestEpsServingCellIdentity != null) && LatestEpsServingCellIdentity.InContext && (msg.TryDecodeMessage()))
            {
                // A zero in either the checked RSSI or the RSRP field is taken as no measurement,
                // so the CINR is not used and the value goes out of context.
                if ((msg.ServingCellInfo.Checked_Rssi_x100 != 0) && (msg.ServingCellInfo.Rsrp_xMinus100 != 0))
                {
                    // The CINR arrives scaled by 100: for example, 1250 becomes 12.5 after the
                    // cast to double and the division.
                    SetValue(new EpsRsCinr((double)msg.ServingCellInfo.Cinr_x100 / 100.0));
                }
                else
                {
                    SetOutOfContext();
                }
            }
        }

        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            // This path does not look at the serving-cell identity, so Utility.IsReportValid
            // decides alone. A rejected or undecodable report leaves the value untouched rather
            // than setting it out of context.
            if (msg.TryDecodeMessage() && Utility.IsReportValid(msg))
            {
                SetValue(new EpsRsCinr(msg.ServingCellInfo.Cinr));
            }
        }
    }
}
