/*
 * Collects raw CPICH RSCP for active-set cells from RRC measurement reports and emits it as soon
 * as each report is handled. The base task keeps the RRC state current, and the report handler
 * checks it for each cell entry. Final composition is overridden to do nothing, so output comes
 * only from the report handler.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ActiveSet;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.EMP.ActiveSet
{
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_CELL_PLOT_WCDMA_EMP_ACTIVE_SET_DATA_PRODUCER)]
    [ComposerDependency(MessageIdentity.MESSAGE_ID_TVP_RRC_MEASUREMENT_REPORT)]
    public class WcdmaActiveSetCpichRscpPerAntennaComposer : Shared.ActiveSet.WcdmaActiveSetCpichRscpPerAntennaComposer
    {
        /// <summary>
        /// Cell type value that marks an entry as belonging to the active set. Entries of other
        /// types are skipped.
        /// </summary>
        private const byte CellTypeActiveSet = 2;

        protected override IComposerTask OnActivate()
        {
            var taskChoice = new IComposerTask[2];
            taskChoice[0] = BaseComposerTask;

            // Received Measurement Reports
            taskChoice[1] = ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(msg => msg.IsMessage(
                MessageIdentity.MESSAGE_ID_TVP_RRC_MEASUREMENT_REPORT),
                OnTvpRrcMeasurementReport);

            return ComposerTaskBuilder.Choice(taskChoice);
        }

        /// <summary>
        /// Left empty so the base class produces nothing here. Every output is created in
        /// OnTvpRrcMeasurementReport.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichRscpPerAntennaComposer();
        }

        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<ReceivedSignalCodePower> latestValues = new List<ReceivedSignalCodePower>();
                foreach (var item in msg.Contents)
                {
                    if (item.OptionalRrcCellUtranComplete != null)
                    {
                        var reportFormat = item.OptionalRrcCellUtranComplete;
                        // Because the RRC state is checked for each entry, a report received while
                        // not Connected collects nothing and falls through to out of context.
                        if ((reportFormat.CellType.Type == CellTypeActiveSet) &&
                            Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRrcState) &&
                            LatestRrcState.Value == RrcStateValue.Connected)
                        {
                            // The reported CpichRscp is passed through without any range check or
                            // conversion.
                            ReceivedSignalCodePower rscp = new ReceivedSignalCodePower(reportFormat.CpichRscp);
                            latestValues.Add(rscp);
                        }
                    }
                }

                // Check if active set is present
                if (latestValues.Count > 0)
                {
                    // The second list is always passed empty.
                    this.Create(msg.UtcTime, latestValues, new List<ReceivedSignalCodePower>());
                }
                else
                {
                    // Reached for a decoded report with no active-set entries, or one received
                    // while not Connected. A report that fails to decode emits nothing.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
