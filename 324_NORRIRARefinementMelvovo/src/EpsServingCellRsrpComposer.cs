/*
 * Produces serving-cell RSRP samples from two Melvovo sources: RRC serving-cell results and cell
 * measurement reports. Cell measurement reports also feed the neighbor composer. Each handler
 * stamps its sample with the message's UTC time. A sample is created only after the message
 * decodes and LatestEpsServingCellIdentity is non-null and in context, so no RSRP is produced
 * before a serving cell is known.
 */
#region --- Using Directives ---


using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Melvovo;

using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinements = NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Melvovo;
using NORRIRA.Equipment.Frames.Melvovo.Items;

#endregion

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Melvovo)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoCellMeasReport)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoRrcServingCellMeasResult)]
    public class EpsServingCellRsrpComposer : Refinements.EpsServingCellRsrpComposer
    {
        public EpsServingCellRsrpComposer()
        {
        }
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<MelvovoRrcServingCellMeasResult>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.MelvovoRrcServingCellMeasResult);
                    },
                    OnMelvovoRrcServingCellMeasResultMessage
                ),
                ComposerTaskBuilder.Receive<MelvovoCellMeasReport>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.MelvovoCellMeasReport);
                    },
                    OnMelvovoCellMeasReport
                ),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpComposer();
        }

        private void OnMelvovoRrcServingCellMeasResultMessage(MelvovoRrcServingCellMeasResult msg)
        {
            // Each decoded RRC result creates one sample. A result and a report arriving close
            // together therefore give two separate samples.
            if (msg.TryDecodeMessage() && (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity)))
            { 
                Create(msg.UtcTime, new EpsRsrp(msg.Rsrp));
            }
        }

        private void OnMelvovoCellMeasReport(MelvovoCellMeasReport msg)
        {
            if (msg.TryDecodeMessage() && (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity)))
            {
                // A report yields a sample only when its serving flag is set and the optional
                // serving measurement is present. Meas1 of that measurement is taken as the RSRP,
                // the same field neighbor items use for RSRP.
                if (msg.CellMeasReport.ServingValid)
                {
                    AsGenericCellMeasInfo servingInfo = msg.CellMeasReport.OptionalServingMeas;
                    if (servingInfo != null)
                    {
                        Create(msg.UtcTime, new EpsRsrp(servingInfo.Meas.Meas1));
                    }
                }
            }
        }
    }
}
