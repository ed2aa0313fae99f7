/*
 * Derives the GSM BCCH ARFCN of the serving cell from HiSilicon GSM serving and neighbour cell
 * reports. It does so only while the latest radio technology is valid and GSM and no handover is
 * in progress. Otherwise the report is ignored.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)64531)] // HiSiliconGuGsmServingAndNeighborCellsInfo
    public class GsmArfcnBcchComposer : NORRIRA.Refinement.Shared.GsmArfcnBcchComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] composers = new[]
                                        {
                                            ComposerTaskBuilder.Receive<HiSiliconGuGsmServingAndNeighborCellsInfo>(
                                                msg => msg.IsMessage(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo),
                                                this.OnHiSiliconGuGsmServingAndNeighborCellsInfo),
                                            this.BaseComposerTask
                                        };

            return ComposerTaskBuilder.Choice(composers);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmArfcnBcchComposer();
        }

        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(HiSiliconGuGsmServingAndNeighborCellsInfo msg)
        {
            // The message is decoded first. HandoverInProgress and LatestRadioTechnology are
            // inherited state, and a null, invalid or non-GSM technology discards the report.
            if (!msg.TryDecodeMessage() || this.HandoverInProgress || !this.LatestRadioTechnology.IsNotNullAndIsValid() ||
                this.LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Gsm)
            {
                return;
            }

            // A decoded report can lack a serving cell entry, and in that case nothing is
            // produced.
            if (msg.ServingCell == null)
            {
                return;
            }

            // BcchArfcn is narrowed to short to build the GsmArfcn passed to CreateIfChanged.
            this.CreateIfChanged(msg.UtcTime, new GsmArfcn((short)msg.ServingCell.BcchArfcn));
        }
    }
}
