/*
 * Derives an inter-frequency ANR value, a physical cell id with its carrier EARFCN, from LTE RRC
 * signalling. Reconfiguration messages register or drop measurement ids. An added id is stored in
 * measurementIdentities when its linked EUTRA object has a PRIBENIA cell on a carrier other than
 * the current serving one. A later measurement report naming a stored id emits that id's value
 * through CreateIfChanged and records it as the latest reported id. The reading ends when that id
 * is removed, when a PRIBENIA request arrives on the serving carrier, or on disconnect.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(MessageIdentity.EpsMeasurementReport)]
    [ComposerProducerIdentity(ProducerIdentity.Minimizer)]
    public sealed class EpsAnrInterfrequencyLteActivatedComposer : NORRIRA.InformationElement.EpsAnrInterfrequencyLteActivatedComposer
    {
        private static readonly Predicate<IIdentifiable> EquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> EpsRrcConnectionReconfiguration = msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration);
        private static readonly Predicate<IIdentifiable> EpsServingCellDownlinkEarfcn = ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn);
        private static readonly Predicate<IIdentifiable> EpsMeasurementReport = msg => msg.IsMessage(MessageIdentity.EpsMeasurementReport);

        /// <summary>
        /// -1 never equals a byte id, so no removal ends a reading until some registered id has
        /// been reported.
        /// </summary>
        private int latestMeasurementIdentity = -1;
        /// <summary>
        /// Replaced by each serving-cell element as it arrives; AddMeasurementIdentities uses it
        /// only when it is non-null and in context.
        /// </summary>
        private EpsServingCellDownlinkEarfcn latestServingCell;
        /// <summary>
        /// Maps a measurement id to the cell and carrier it would report; there is one entry per
        /// id, and the newest addition wins.
        /// </summary>
        private readonly Dictionary<byte, EpsAnrInterfrequencyLteActivatedValue> measurementIdentities = new Dictionary<byte, EpsAnrInterfrequencyLteActivatedValue>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(EquipmentDisconnect, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(EpsServingCellDownlinkEarfcn, OnEpsServingCellDownlinkEarfcn),
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(EpsRrcConnectionReconfiguration, OnEpsRrcConnectionReconfiguration),
                    ComposerTaskBuilder.Receive<EpsMeasurementReport>(EpsMeasurementReport, OnEpsMeasurementReport));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsAnrInterfrequencyLteActivatedComposer();
        }

        /// <summary>
        /// Reports that fail to decode, lack the R8 part or name an unregistered id change nothing,
        /// including the latest reported id.
        /// </summary>
        private void OnEpsMeasurementReport(EpsMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                var epsMeasurementReportr8IEs = msg.GetR8();

                if (epsMeasurementReportr8IEs != null)
                {
                    var measurementIdentity = epsMeasurementReportr8IEs.measResults.measId.MeasId;

                    EpsAnrInterfrequencyLteActivatedValue cell;

                    measurementIdentities.TryGetValue(measurementIdentity, out cell);

                    if (cell != null)
                    {
                        // Example: with id 4 registered as cell 101 on EARFCN 3050, a report for
                        // id 4 sets the latest id to 4 and passes (101, 3050) to CreateIfChanged.
                        latestMeasurementIdentity = measurementIdentity;
                        CreateIfChanged(msg.UtcTime, cell);
                    }
                }
            }
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn epsServingCellDownlinkEarfcn)
        {
            // Stored without checks; its usability is decided when additions are processed.
            latestServingCell = epsServingCellDownlinkEarfcn;
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Removals run before additions, so an id dropped and re-added in one message ends
                // up mapped to its new object; if it was the latest reported id, the reading is
                // still ended first.
                RemoveMeasurementIdentities(msg);
                AddMeasurementIdentities(msg);
            }
        }

        private void AddMeasurementIdentities(EpsRrcConnectionReconfiguration msg)
        {
            var measIdsToAdd = NORRIRA.Refinement.Utility.EpsAnrHelperFunctions.GetMeasIdsToAdd(msg);
            var measObjectsToAdd = NORRIRA.Refinement.Utility.EpsAnrHelperFunctions.GetMeasObjectsToAdd(msg);

            if (measIdsToAdd != null)
            {
                if (measObjectsToAdd != null)
                {
                    // Every id in the add list is tried only against the object in the add list
                    // that it is linked to; each addition replaces the previous entry.
                    foreach (var measIdToAddMod in measIdsToAdd)
                    {
                        foreach (var measObjectToAddMod in measObjectsToAdd)
                        {
                            if (measObjectToAddMod != null && measIdToAddMod != null &&
                                measIdToAddMod.measObjectId.MeasObjectId == measObjectToAddMod.measObjectId.MeasObjectId)
                            {
                                // This id and object match through their shared measObjectId; an
                                // id whose object is not in the same message's add list is never
                                // registered.
                                byte measurementIdentity = measIdToAddMod.measId.MeasId;

                                if (measObjectToAddMod.OptionalNormalScope != null &&
                                    measObjectToAddMod.OptionalNormalScope.OptionalmeasObjectEUTRA != null)
                                {

                                    var optionalmeasObjectEutra = measObjectToAddMod.OptionalNormalScope.OptionalmeasObjectEUTRA;

                                    if (optionalmeasObjectEutra != null)
                                    {
                                        // The object's carrier, compared below with the serving
                                        // cell's primary EARFCN.
                                        ushort measObjectfrequency = optionalmeasObjectEutra.carrierFreq.ARFCN_ValueEUTRA;
                                        var measObjectPhysicalCellId = optionalmeasObjectEutra.OptionalcellForWhichToReportPRIBENIA;

                                        // Without a PRIBENIA cell or an in-context serving cell,
                                        // nothing is registered and nothing is ended.
                                        if (measObjectPhysicalCellId != null && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestServingCell))
                                        {
                                            // Example: a serving primary EARFCN of 1300 and an
                                            // object carrier of 3050 differ, so the id is
                                            // registered; a carrier of 1300 would take the else
                                            // branch.
                                            if (latestServingCell.PrimaryEarfcn.ToInt32() != measObjectfrequency)
                                            {
                                                // Dictionary.Add throws on an existing key, so a
                                                // re-added id is removed first and then replaced.
                                                if (measurementIdentities.ContainsKey(measurementIdentity))
                                                    measurementIdentities.Remove(measurementIdentity);

                                                measurementIdentities.Add(measurementIdentity, new EpsAnrInterfrequencyLteActivatedValue(measObjectPhysicalCellId.PhysCellId, new Business.Earfcn(measObjectfrequency)));
                                            }
                                            else
                                            {
                                                // A PRIBENIA request on the serving carrier is
                                                // intra-frequency, so the current reading ends and
                                                // no id is registered.
                                                CreateOutOfContext(msg.UtcTime);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void RemoveMeasurementIdentities(EpsRrcConnectionReconfiguration msg)
        {
            // Gathered across the whole list, so the reading ends at most once per message and
            // only after all removals.
            bool outOfContext = false;
            var measIdsToRemove = NORRIRA.Refinement.Utility.EpsAnrHelperFunctions.GetMeasIdsToRemove(msg);

            if (measIdsToRemove != null)
            {
                foreach (var measIdToRemove in measIdsToRemove)
                {
                    if (measIdToRemove != null)
                    {
                        byte measurementIdentity = measIdToRemove.MeasId;

                        // Ids that were never registered are ignored; only dropping the latest
                        // reported id ends the reading.
                        if (measurementIdentities.ContainsKey(measurementIdentity))
                        {
                            measurementIdentities.Remove(measurementIdentity);
                            if (latestMeasurementIdentity == measurementIdentity)
                                outOfContext = true;
                        }
                    }
                }
            }

            if (outOfContext)
                CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// After clearing, later reports match nothing until a new reconfiguration registers ids;
        /// the serving cell and the latest id are kept.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            measurementIdentities.Clear();
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
