/*
 * Derives active-set CPICH Ec/No from RRC measurement reports, keyed by downlink UARFCN and
 * primary scrambling code, and emits it in final composition. OnTvpRrcMeasurementReport builds a
 * fresh map from each decoded report and raises UpdateOnFinalCompose. OnFinalCompose2 then waits
 * until the RRC state is Connected and orders the stored values by the current serving or active
 * set. A report with no complete UTRAN cell entry leaves the previous map and flag untouched.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.EMP.ActiveSet;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.EMP.ActiveSet
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.NORRIRA_CELL_PLOT_WCDMA_EMP_ACTIVE_SET_DATA_PRODUCER)]
    [ComposerDependency(MessageIdentity.MESSAGE_ID_TVP_RRC_MEASUREMENT_REPORT)]
    [ComposerDependencyAttribute(MessageIdentity.MESSAGE_ID_NORRIRA_SIGNALING_MESSAGE_WCDMA)]
    public class WcdmaActiveSetCpichEcNoComposer : Refinement.Shared.WcdmaActiveSetCpichEcNoComposer
    {
        /// <summary>
        /// Null until the first report with a complete UTRAN cell entry, then replaced as a whole
        /// by each such report. It is read only when UpdateOnFinalCompose is true, and that flag is
        /// set only after this field is assigned.
        /// </summary>
        private Dictionary<WcdmaUarfcnScramblingCode, EcNo> latestValues;

        protected override IComposerTask OnActivate()
        {
            var taskChoice = new IComposerTask[2];
            // Keeping the base task in the choice lets base-class messages such as RRC state and
            // active-set updates keep being tracked.
            taskChoice[0] = BaseComposerTask;

            // Received Measurement Reports
            taskChoice[1] = ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(msg => msg.IsMessage(
                MessageIdentity.MESSAGE_ID_TVP_RRC_MEASUREMENT_REPORT),
                OnTvpRrcMeasurementReport);

            return ComposerTaskBuilder.Choice(taskChoice);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base runs first so it can refresh LatestRrcState and the active set before they
            // are read below.
            base.OnFinalCompose2(producerInput);

            if (UpdateOnFinalCompose)
            {
                // RRC state
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRrcState) &&
                    (int)LatestRrcState.Value == (int)RrcStateValue.Connected)
                {
                    // The flag is cleared only once Connected is seen, so a pending report stays
                    // pending across non-connected compositions.
                    UpdateOnFinalCompose = false;

                    if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
                    {
                        // Create EMP values
                        List<EcNo> emp = (from uarfcnSc in LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value
                                         select latestValues.ContainsKey(uarfcnSc) ? latestValues[uarfcnSc] : EcNo.InvalidValue).ToList();

                        // Check if EMP
                        if (emp.Count > 0)
                        {
                            Create(producerInput.UtcTime, emp);
                        }
                        else
                        {
                            // An empty serving or active set produces an empty list, which is
                            // reported as out of context instead.
                            CreateOutOfContext(producerInput.UtcTime);
                        }
                    }
                    else
                    {
                        // Create outside context
                        CreateOutOfContext(producerInput.UtcTime);
                    }
                }
            }
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichEcNoComposer();
        }

        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Store latest measurement values
                var latestValues = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();
                // This is set for any complete cell entry, even one whose Ec/No is invalid, so a
                // report of only invalid values still replaces the map.
                bool containsActiveSet = false;
                foreach (var item in msg.Contents)
                {
                    if (item.OptionalRrcCellUtranComplete != null)
                    {
                        var reportFormat = item.OptionalRrcCellUtranComplete;
                        ScramblingCode sc = new ScramblingCode((short)reportFormat.PrimaryScramblingCode);
                        Uarfcn uarfcn = new Uarfcn((short)reportFormat.UarfcnDl);
                        WcdmaUarfcnScramblingCode uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);
                        containsActiveSet = true;
                        // Values in (-25, 0] are taken as dB already. Values in (0, 50] are scaled
                        // by the branch below, so 30 becomes 30 / 2 - 25 = -10. Anything else,
                        // including exactly -25, is stored as invalid.
                        if (reportFormat.CpichEcNo > -25 && reportFormat.CpichEcNo <= 0)
                        {
                            // CPICH Ec/No in roll.
                            latestValues[uarfcnSc] = new EcNo(reportFormat.CpichEcNo, Unit.EcNo);
                        }
                        else if (reportFormat.CpichEcNo > 0 && reportFormat.CpichEcNo <= 50)
                        {
                            // CPICH Ec/No mapped from value 0 to 50 (refer to TS 25.133, chapter 9.1.2.3).
                            latestValues[uarfcnSc] = new EcNo(reportFormat.CpichEcNo / 2.0f - 25.0f, Unit.EcNo);
                        }
                        else
                        {
                            // Ec/No invalid value received!
                            latestValues[uarfcnSc] = EcNo.InvalidValue;
                        }
                    }
                }

                // Update latest values
                if (containsActiveSet)
                {
                    // Swapping in the new map drops cells from earlier reports rather than merging
                    // them.
                    this.latestValues = latestValues;
                    UpdateOnFinalCompose = true;
                }
            }
        }
    }
}
