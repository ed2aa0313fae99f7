/*
 * Produces serving-cell RSRQ values from two Melvovo message kinds, offered in one choice with the
 * base task. RRC serving-cell measurement results count only when they decode and the latest
 * serving cell identity is not null and in context. Cell measurement reports count when the
 * serving cell is flagged valid and a serving measurement is present. Each accepted message
 * creates one EpsRsrq stamped with its UTC time.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(AsnMessageIdentities.MelvovoRrcServingCellMeasResultMessage),
    ComposerDependency(AsnMessageIdentities.MelvovoCellMeasReportMessage), ComposerProducerIdentity(ProducerIdentity.Melvovo),]
    public class EpsServingCellRsrqComposer : Shared.EpsServingCellRsrqComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoRrcServingCellMeasResult>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoRrcServingCellMeasResultMessage),
                                                                         this.OnMelvovoRrcServingCellMeasResultMessage),
            ComposerTaskBuilder.Receive<MelvovoCellMeasReport>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoCellMeasReportMessage),
                                                               this.OnMelvovoCellMeasReport),
            base.BaseComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrqComposer();
        }

        private void OnMelvovoRrcServingCellMeasResultMessage(MelvovoRrcServingCellMeasResult msg)
        {
            // Both conditions must hold. The Rsrq field is cast to double, so -11 becomes -11.0.
            if (msg.TryDecodeMessage() && this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                this.Create(msg.UtcTime,
                            new EpsRsrq((double) msg.Rsrq));
            }
        }

        private void OnMelvovoCellMeasReport(MelvovoCellMeasReport msg)
        {
            // since this msg happens very ofte, a first criteria is that serving cell is valid to avoid some unnessecary processing
            if (msg.CellMeasReport.ServingValid)
            {
                // The serving measurement is optional, so a null here means no value is created.
                var info = msg.CellMeasReport.OptionalServingMeas;
                if (info != null)
                {
                    // Unlike the RRC path, no serving cell identity check is made here; Meas2 goes
                    // into EpsRsrq unconverted.
                    this.Create(msg.UtcTime,
                        new EpsRsrq(info.Meas.Meas2));
                }
            }
        }
    }
}
