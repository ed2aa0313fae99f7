/*
 * Turns the latest carrier-to-interference element into one decibel value per ARFCN, and emits it
 * when the final compose runs. The receive handlers only cache incoming C/I and downlink-timeslot
 * elements. OnFinalCompose2 then reads both fields and picks one source: the estimates of a single
 * used downlink timeslot, else the joined-timeslot estimates, else a linear-power average over
 * timeslots 0 to 7. An equipment disconnect, or a C/I element that is out of context, produces an
 * out-of-context result straight away instead.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Declares the element and message identities this composer depends on and the producer it
    /// belongs to.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerDependency(MessageIdentity.GsmISManager)]
    [ComposerProducerIdentity(ProducerIdentity.TrafficAnalysis)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmTimeslotUsedDownlink)]
    public sealed class GsmCarrierToInterferenceAbsoluteComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceAbsoluteComposer
    {
        /// <summary>
        /// Holds the last in-context C/I element. An out-of-context arrival leaves the previous
        /// value in place, so OnFinalCompose2 checks context again before using it.
        /// </summary>
        private NORRIRA.InformationElement.GsmCarrierToInterference latestGsmCarrierToInterference;
        /// <summary>
        /// Stored on every arrival without a context check; the check happens in OnFinalCompose2.
        /// </summary>
        private NORRIRA.InformationElement.GsmTimeslotUsedDownlink latestGsmTimeslotUsedDownlink;

        /// <summary>
        /// Waits for any of the three element kinds and routes each to its handler. Each kind is
        /// matched by its identity as well as its type.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCarrierToInterference>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference),
                    OnGsmCarrierToInterference),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmTimeslotUsedDownlink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmTimeslotUsedDownlink),
                    ie => this.latestGsmTimeslotUsedDownlink = ie),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceAbsoluteComposer();
        }

        /// <summary>
        /// Produces nothing when the cached C/I element is null or out of context. Otherwise it
        /// emits either values or an out-of-context result, stamped with the producer input's time.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (IsNotNullAndInContext(latestGsmCarrierToInterference))
            {
                // Keyed by ARFCN. A later estimate for the same ARFCN overwrites an earlier one,
                // so at most one value per carrier is emitted.
                Dictionary<Int32, GsmCarrierToInterference> values = new Dictionary<Int32, GsmCarrierToInterference>();

                // Exactly one used timeslot is required. Zero or several used timeslots, or a
                // missing or out-of-context element, fall through to the else branch.
                if (IsNotNullAndInContext(this.latestGsmTimeslotUsedDownlink) && this.latestGsmTimeslotUsedDownlink.Value.Count == 1)
                {
                    //5.3.1.2 Get estimates for the single used downlink timeslot
                    List<Utility.GsmCarrierToInterference.Estimate> estimatesWithJoinedTimeslot =
                        this.latestGsmCarrierToInterference.Value.GetEstimatesPerArfcn(
                            this.latestGsmTimeslotUsedDownlink.Value[0]);
                    foreach (Utility.GsmCarrierToInterference.Estimate estimate in
                        estimatesWithJoinedTimeslot)
                    {
                        // Estimates whose ARFCN cannot be converted to a 16-bit number are
                        // skipped; the same holds in the other two branches.
                        Int16? arfcn =
                            estimate.Arfcn.ToInt16();
                        if (arfcn!=null)
                        {
                            values[arfcn.Value] =
                                new GsmCarrierToInterference(estimate.CarrierToInterference, 
                                                               Unit.Decibel);                        
                        }
                    }
                }
                    //5.3.1.3 If there is no single used downlink timeslot.
                else
                {
                    //5.3.2.1 If we have joined timeslots, we will use the estimates of the joined timeslots
                    if (this.latestGsmCarrierToInterference.Value.EstimatesJoinedTimeslots.Count > 0)
                    {
                        // Each joined-timeslot estimate is copied as it is; no averaging happens
                        // in this branch.
                        foreach (Utility.GsmCarrierToInterference.Estimate estimateJoinedTimeslot in
                    this.latestGsmCarrierToInterference.Value.EstimatesJoinedTimeslots)
                        {
                            Int16? arfcn =
                                estimateJoinedTimeslot.Arfcn.ToInt16();
                            if (arfcn !=null)
                            {
                                values[(Int16)arfcn] =
                                    new GsmCarrierToInterference(estimateJoinedTimeslot.CarrierToInterference,
                                                                   Unit.Decibel);
                            }
                        }
                    }
                    //5.3.2.2 If we don't have joined timeslots, we will calculate the linear average
                    // per arfcn over all timeslots
                    else
                    {
                        // Collects every decibel estimate per ARFCN across timeslots, so each
                        // carrier is averaged over however many timeslots reported it.
                        Dictionary<Int16, List<Double>> carrierInterferenceValues = new Dictionary<Int16, List<double>>();

                        // Scans the fixed timeslot indexes 0 to 7, with one lookup per timeslot.
                        for (int timesLot = 0; timesLot < 8; ++timesLot)
                        {
                            List<Utility.GsmCarrierToInterference.Estimate> estimates =
                                this.latestGsmCarrierToInterference.Value.GetEstimatesPerArfcn(timesLot);

                            foreach (Utility.GsmCarrierToInterference.Estimate estimate in estimates)
                            {
                                Int16? arfcn =
                                    estimate.Arfcn.ToInt16();

                                if (arfcn !=null)
                                {
                                    // Creates the list on the first estimate seen for an ARFCN, so
                                    // every stored list has at least one entry.
                                    if (!carrierInterferenceValues.ContainsKey((Int16)arfcn))
                                        carrierInterferenceValues[(Int16)arfcn] = new List<double>();
                                    carrierInterferenceValues[(Int16)arfcn].Add(estimate.CarrierToInterference);
                                }

                            }
                        }
                        //calculate average
                        foreach(Int16 arfcn in carrierInterferenceValues.Keys)
                        {
                            // A null result means there is no usable average, and that ARFCN is
                            // left out of the output.
                            Double? carrierToInterferenceAverage =
                                GetLinearAverage(carrierInterferenceValues[arfcn]);
                            if (carrierToInterferenceAverage != null)
                            {
                                values[(Int16)arfcn] = new GsmCarrierToInterference(
                                       (Double)carrierToInterferenceAverage,
                                       Unit.Decibel);
                            }
                        }
                    }
                }
                // The ARFCN conversion or the averaging can drop every estimate. In that case an
                // out-of-context result is emitted instead of an empty value set.
                if (values.Count > 0)
                    Create(producerInput.UtcTime, values);
                else
                    CreateOutOfContext(producerInput.UtcTime);
            }
        }        

        /// <summary>
        /// Averages decibel values in the linear power domain. Each x becomes 10^(x/10), the mean
        /// is taken, and the result is converted back with 10·log10. For 10 dB and 20 dB: 10 + 100
        /// = 110, mean 55, 10·log10(55) ≈ 17.4 dB, not the 15 dB of a plain mean.
        /// </summary>
        private static Double? GetLinearAverage(List<Double> carrierToInterferenceValues)
        {
            Double sum = 0;
            foreach (Double carrier2InterferenceValue in carrierToInterferenceValues)
            {
                Double aDouble = (Double)carrier2InterferenceValue;
                sum += Math.Pow(10, aDouble / 10);
            }
            // An empty list, or values so low that every power term underflows to zero, leaves the
            // sum at zero and returns null.
            if (sum > 0)
            {
                Double average = sum / carrierToInterferenceValues.Count;
                if (average > 0)
                {
                    return 10 * Math.Log10(average);
                }
            }
            return null;
        }

        /// <summary>
        /// Caches the element only when it is in context. Otherwise it emits an out-of-context
        /// result at once, at the element's time, without waiting for the final compose.
        /// </summary>
        private void OnGsmCarrierToInterference(NORRIRA.InformationElement.GsmCarrierToInterference ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                this.latestGsmCarrierToInterference = ie;
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Emits an out-of-context result at once; the cached fields are not cleared.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
