/*
 * Takes the serving cell's filtered RSCP from each decoded accumulated-RSCP message. It wraps the
 * value as a ReceivedSignalCodePower in dBm and passes it to the inherited Create. Unlike the
 * other composers here, OnActivate pairs the handler with SharedComposerTask rather than
 * BaseComposerTask.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.Id58370)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommTdscdma)]
    public class TdscdmaServingPccpchRscpComposer : Shared.TdscdmaServingPccpchRscpComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedRscp>(
                    msg => msg.IsMessage(MessageIdentity.Id58370),
                    OnQualcommTdscdmaMeasurementAccumulatedRscp),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingPccpchRscpComposer();
        }

        private void OnQualcommTdscdmaMeasurementAccumulatedRscp(QualcommTdscdmaMeasurementAccumulatedRscp msg)
        {
            // A message that fails to decode produces nothing.
            if (!msg.TryDecodeMessage())
                return;

            // Cells are scanned in message order, and the first Current_Serving_Cell entry is
            // used. This gives at most one value per message, and none when no serving cell is
            // listed.
            foreach (IeCellInfo cell in msg.CellData)
            {
                if (cell.TypeOfCell == TypeOfCell.Current_Serving_Cell)
                {
                    Create(msg.UtcTime, new ReceivedSignalCodePower(cell.FilteredRscp, Unit.DBM));
                    // The break stops the scan, so a second serving-cell entry is ignored.
                    break;
                }
            }
        }
    }
}
