/*
 * Records the physical cell id each measurement identity asks to be reported, for identities whose
 * EUTRA measurement object is on the serving downlink EARFCN. A measurement report for a recorded
 * identity produces that stored value. Reconfigurations remove listed identities and then add new
 * ones, checking each against the latest serving-cell EARFCN element. The identity last reported
 * is remembered, so removing it takes the element out of context. An equipment disconnect clears
 * the map and takes the element out of context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer for the EpsAnrIntrafrequencyLteActivated Ie.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.AnduT660B)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsMeasurementReport)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    public sealed class EpsAnrIntrafrequencyLteActivatedComposer : NORRIRA.InformationElement.EpsAnrIntrafrequencyLteActivatedComposer
    {
        /// <summary>
        /// Identity of the last report that produced a value, compared with removed identities to
        /// decide whether to go out of context.
        /// </summary>
        private int latestMeasurementIdentity;
        /// <summary>
        /// Latest serving-cell EARFCN element, replaced on each arrival. Additions are only checked
        /// against it while it is non-null and in context.
        /// </summary>
        private EpsServingCellDownlinkEarfcn latestServingCell;
        /// <summary>
        /// Maps a measurement identity to the value holding the physical cell id whose PRIBENIA was
        /// requested for it.
        /// </summary>
        private readonly Dictionary<byte, EpsAnrIntrafrequencyLteActivatedValue> measurementIdentities;

        public EpsAnrIntrafrequencyLteActivatedComposer()
        {
            this.measurementIdentities = new Dictionary<byte, EpsAnrIntrafrequencyLteActivatedValue>();
        }

        /// <summary>
        /// Four receive tasks are combined by Choice: disconnect, serving EARFCN, reconfiguration
        /// and measurement report.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[]
            {
                // EquipmentDisconnect
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect),

                // EpsServingCellDownlinkEarfcn
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                    this.OnEpsServingCellDownlinkEarfcn),

                // EpsRrcConnectionReconfiguration
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                    this.OnEpsRrcConnectionReconfiguration),

                // EpsMeasurementReport
                ComposerTaskBuilder.Receive<EpsMeasurementReport>(
                    msg => msg.IsMessage(MessageIdentity.EpsMeasurementReport),
                    this.OnEpsMeasurementReport),
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsAnrIntrafrequencyLteActivatedComposer();
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn epsServingCellDownlinkEarfcn)
        {
            // Storing the element creates no value. Identities already recorded are not re-checked
            // when the serving EARFCN changes.
            this.latestServingCell = epsServingCellDownlinkEarfcn;
        }

        private void OnEpsMeasurementReport(EpsMeasurementReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // When GetR8 yields null the report is ignored.
            var r8 = ExtendsEpsMeasurementReport.GetR8(msg);
            if (r8 != null)
            {
                var measId = r8.measResults.measId.MeasId;

                EpsAnrIntrafrequencyLteActivatedValue epsAnrIntrafrequencyLteActivatedValue;
                // A missing key leaves the value null, so reports for unrecorded identities
                // produce nothing.
                this.measurementIdentities.TryGetValue(measId, out epsAnrIntrafrequencyLteActivatedValue);

                if (epsAnrIntrafrequencyLteActivatedValue != null)
                {
                    // Set before creating the value so that removal of this identity can later end
                    // the context.
                    this.latestMeasurementIdentity = measId;
                    this.CreateIfChanged(msg.UtcTime, epsAnrIntrafrequencyLteActivatedValue);
                }
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Removal must precede addition. Otherwise an identity removed and re-added in one
            // message would lose its new entry.
            this.RemoveMeasurementIdentity(msg);
            this.AddMeasurementIdentity(msg);
        }

        private void AddMeasurementIdentity(EpsRrcConnectionReconfiguration msg)
        {
            var measIdsToAdd = EpsAnrHelperFunctions.GetMeasIdsToAdd(msg);
            var measObjectsToAdd = EpsAnrHelperFunctions.GetMeasObjectsToAdd(msg);

            if (measIdsToAdd != null && measObjectsToAdd != null)
            {
                foreach (var measId in measIdsToAdd)
                {
                    foreach (var measObject in measObjectsToAdd)
                    {
                        // Identities join the measurement objects of the same message on
                        // measObjectId.
                        if (measId.measObjectId.MeasObjectId == measObject.measObjectId.MeasObjectId)
                        {
                            var measIdValue = measId.measId.MeasId;

                            if (measObject.OptionalNormalScope != null && measObject.OptionalNormalScope.OptionalmeasObjectEUTRA != null)
                            {
                                var measObjectEUTRA = measObject.OptionalNormalScope.OptionalmeasObjectEUTRA;

                                if (measObjectEUTRA != null)
                                {
                                    var downlinkEarfcn = measObjectEUTRA.carrierFreq.ARFCN_ValueEUTRA;
                                    var cellForWhichToReportPribenia = measObjectEUTRA.OptionalcellForWhichToReportPRIBENIA;

                                    // Identities are recorded only when a PRIBENIA report is requested
                                    // and the serving EARFCN is known. Those configured before the
                                    // first serving EARFCN are never recorded.
                                    if (cellForWhichToReportPribenia != null && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestServingCell))
                                    {
                                        // Only objects on the serving frequency count. With
                                        // serving EARFCN 1300, an object on 1300 is recorded and
                                        // one on 3050 is ignored.
                                        if (this.latestServingCell.GetEarfcn().ToInt32() == downlinkEarfcn)
                                        {
                                            // An existing entry is replaced, so the latest
                                            // configuration for an identity wins.
                                            if (this.measurementIdentities.ContainsKey(measIdValue))
                                            {
                                                this.measurementIdentities.Remove(measIdValue);
                                            }

                                            // The stored value holds only the physical cell id of
                                            // the requested cell.
                                            this.measurementIdentities.Add(measIdValue, new EpsAnrIntrafrequencyLteActivatedValue(cellForWhichToReportPribenia.PhysCellId));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void RemoveMeasurementIdentity(EpsRrcConnectionReconfiguration msg)
        {
            // Collected over all removals so that out-of-context is issued at most once per
            // message.
            bool clearState = false;
            var measIdsToRemove = EpsAnrHelperFunctions.GetMeasIdsToRemove(msg);

            if (measIdsToRemove != null)
            {
                foreach (var measId in measIdsToRemove)
                {
                    // Null entries in the remove list are skipped.
                    if (measId != null)
                    {
                        var measIdValue = measId.MeasId;

                        if (this.measurementIdentities.ContainsKey(measIdValue))
                        {
                            this.measurementIdentities.Remove(measIdValue);

                            // Only removal of the identity last reported ends the context; other
                            // removals only drop the entry.
                            if (this.latestMeasurementIdentity == measIdValue)
                            {
                                clearState = true;
                            }
                        }
                    }
                }
            }

            if (clearState)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The serving-cell element is kept; only the identity map is cleared.
            this.measurementIdentities.Clear();
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
