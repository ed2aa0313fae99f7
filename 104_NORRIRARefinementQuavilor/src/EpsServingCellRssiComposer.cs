/*
 * Produces serving-cell RSSI in dBm from neighbor-cell-info and common-cell-information messages,
 * alongside the shared task inherited from the base class. Neighbor-cell-info reports that decode
 * and pass the shared report check are used as given. Common-cell-information messages count only
 * for an in-context serving cell whose primary identity matches the message's cell id. They also
 * need both their RSSI and RSRP fields to be non-zero, and their scaled RSSI is then range-checked
 * before use.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.QuavilorDeviceA)]
    [ComposerDependency(MessageIdentity.CommonCellInformation)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborCellIdentity)]
    [ComposerDependency(MessageIdentity.LphyNCellInfo)]
    public class EpsServingCellRssiComposer : Shared.EpsServingCellRssiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.LphyNCellInfo),
                    OnQuavilorLphyNCellInfoMessage
                ),
                ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(
                    msg => msg.IsMessage(MessageIdentity.CommonCellInformation),
                    OnQuavilorCommonCellInformationMessage
                ) 
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRssiComposer();
        }

        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            // A message that fails decoding or the report check is skipped, with no out-of-context
            // output.
            if (msg.TryDecodeMessage() && Utility.IsReportValid(msg))
            {
                var signalStrength = new ReceivedSignalStrength(msg.ServingCellInfo.Rssi, Unit.DecibelMilliwatt);
                Create(msg.UtcTime, signalStrength);
            }
        }

        private void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            // Any failing condition, including a cell-id mismatch or a zero RSSI or RSRP field,
            // leaves the value unchanged.
            if ((msg.TryDecodeMessage() && LatestEpsServingCellIdentity.IsNotNullAndInContext() && LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.ServingCellInfo.CellId) &&
                (msg.ServingCellInfo.Checked_Rssi_x100 != 0) &&
                (msg.ServingCellInfo.Rsrp_xMinus100 != 0))
            {
               // The field is scaled by 100, so dividing by 100 brings it to dBm before the range
               // check.
               var rssiValue = msg.ServingCellInfo.Checked_Rssi_x100 / 100;

                // Values above 25 or below -140 are set out of context at the message time. Both
                // bounds themselves are accepted.
                if (rssiValue > 25 || rssiValue < -140)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                var value = new ReceivedSignalStrength(rssiValue, Unit.DecibelMilliwatt);
                Create(msg.UtcTime, value);
            }
        }
    }
}
