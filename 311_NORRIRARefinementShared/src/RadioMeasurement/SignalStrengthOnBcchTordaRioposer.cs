using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    /// <summary>
    /// Each handler only caches its latest element and sets the pending flag. The BCCH strength is
    /// derived once per producer input in OnFinalCompose2, not on each arrival.
    /// </summary>
    [ComposerDependency(MessageIdentity.l3UtranRadioMeasurementDataMessage)]
    [ComposerDependency(InformationElementIdentity.GsmNeighborArfcn)]
    [ComposerProducerIdentity(ProducerIdentity.Reserved)]
    [ComposerDependency(InformationElementIdentity.GsmNeighborSignalStrength)]
    [ComposerDependency(InformationElementIdentity.SignalStrengthHoppingList)]
    [ComposerDependency(InformationElementIdentity.GsmServingSignalStrengthFull)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingFrequency)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterferenceTimeslot)]
    sealed public class SignalStrengthOnBcchTordaRioposer :
        NORRIRA.InformationElement.SignalStrengthOnBcchTordaRioposer
    {
        private GsmNeighborArfcn neighborArfcn;
        private GsmNeighborSignalStrength neighborSignalStrength;
        private Mode mode;
        private GsmServingSignalStrengthFull servingSignalStrengthFull;
        private GsmArfcnBcch servingArfcnBcch;
        private NORRIRA.InformationElement.GsmCarrierToInterference carrierToInterference;
        private GsmHoppingFrequency hoppingFrequencies;
        private SignalStrengthHoppingList signalStrengthHoppingList;
        /// <summary>
        /// Set by every handler and cleared after composing. Several elements arriving within one
        /// producer input lead to a single derivation, and none arrive between inputs.
        /// </summary>
        private bool updateSignalStrengthOnBcchCarrier;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmNeighborArfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmNeighborArfcn),
                    OnGsmNeighborArfcn),
                ComposerTaskBuilder.Receive<GsmNeighborSignalStrength>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmNeighborSignalStrength),
                    OnGsmNeighborSignalStrength),
                ComposerTaskBuilder.Receive<Mode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                    OnMode),
                ComposerTaskBuilder.Receive<GsmServingSignalStrengthFull>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthFull),
                    OnGsmServingSignalStrengthFull),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCarrierToInterference>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterferenceTimeslot),
                    OnGsmCarrierToInterference),
                ComposerTaskBuilder.Receive<GsmHoppingFrequency>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmHoppingFrequency),
                    OnGsmHoppingFrequency),
                ComposerTaskBuilder.Receive<SignalStrengthHoppingList>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SignalStrengthHoppingList),
                    OnSignalStrengthHoppingList),
                ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                    OnGsmArfcnBcch));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // When nothing arrived since the last compose, no value and no out-of-context marker
            // is emitted.
            if (updateSignalStrengthOnBcchCarrier)
            {
                CreateSignalStrengthOnBcchCarrier(producerInput);

                updateSignalStrengthOnBcchCarrier = false;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new SignalStrengthOnBcchTordaRioposer();
        }

        /// <summary>
        /// Event handler for GsmNeighborArfcn
        /// </summary>
        /// <param name="ie">Reference to the Information element GsmNeighborArfcn.</param>
        private void OnGsmNeighborArfcn(GsmNeighborArfcn ie)
        {
            neighborArfcn = ie;
            {
                updateSignalStrengthOnBcchCarrier = true;
            };
        }

        /// <summary>
        /// Event handler for GsmNeighborsSignalStrength
        /// </summary>
        /// <param name="ie">Measurement of the  neighbor cell signal strength.</param>
        private void OnGsmNeighborSignalStrength(GsmNeighborSignalStrength ie)
        {
            neighborSignalStrength = ie;

            updateSignalStrengthOnBcchCarrier = true;
        }

        /// <summary>
        /// Event handler for Mode
        /// </summary>
        /// <param name="ie">The Mode ie.</param>
        private void OnMode(Mode ie)
        {
            mode = ie;

            updateSignalStrengthOnBcchCarrier = true;
        }

        /// <summary>
        /// Event handler for GsmServingSignalStrengthFull
        /// </summary>
        /// <param name="ie">GsmServingSignalStrengthFull ie.</param>
        private void OnGsmServingSignalStrengthFull(GsmServingSignalStrengthFull ie)
        {
            
                servingSignalStrengthFull = ie;

                updateSignalStrengthOnBcchCarrier = true;
            
        }

        /// <summary>
        /// Event handler for GsmCarrierToInterference.
        /// </summary>
        /// <param name="ie">Reference to the Information element GsmCarrierToInterference.</param>
        private void OnGsmCarrierToInterference(NORRIRA.InformationElement.GsmCarrierToInterference ie)
        {
            carrierToInterference = ie;

            updateSignalStrengthOnBcchCarrier = true;
        }

        /// <summary>
        /// Event handler for GsmHoppingFrequency.
        /// </summary>
        /// <param name="ie">Reference to the Information element GsmHoppingFrequency.</param>
        private void OnGsmHoppingFrequency(GsmHoppingFrequency ie)
        {
            hoppingFrequencies = ie;

            updateSignalStrengthOnBcchCarrier = true;
        }

        /// <summary>
        /// Event handler for SignalStrengthHoppingList.
        /// </summary>
        /// <param name="ie">Reference to the Information element SignalStrengthHoppingList.</param>
        private void OnSignalStrengthHoppingList(SignalStrengthHoppingList ie)
        {
            signalStrengthHoppingList = ie;
            {
                updateSignalStrengthOnBcchCarrier = true;
            }
        }

        /// <summary>
        /// Event handler for GsmArfcnBcch
        /// </summary>
        /// <param name="ie">Reference to the GsmArfcnBcch information element.</param>
        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            servingArfcnBcch = ie;

            updateSignalStrengthOnBcchCarrier = true;
        }

        /// <summary>
        /// Creates measurement for serving carrier.
        /// </summary>
        /// <returns>When succeed the reference to the new created GsmSignalStrength measurement, otherwise null.</returns>
        private GsmSignalStrength CreateFromNeighbor()
        {
            // Null means no neighbor entry on the BCCH ARFCN had a valid strength, and the caller
            // then tries the hopping sources.
            GsmSignalStrength signalStrength = null;

            if (neighborArfcn.IsNotNullAndInContext() &&
                neighborSignalStrength.IsNotNullAndInContext())
            {
                // The ARFCN and strength lists are read as parallel lists. The strength for the
                // ARFCN at index i must sit at index i. The first valid match wins.
                for (int index = 0; index < neighborArfcn.Value.Count; index++)
                {
                    // If there is no valid frequency in the current index then do not increase the signal strengt index.
                    if (neighborArfcn.IsValid(index, Unit.None))
                    {
                        // servingArfcnBcch is not checked here. This method is only called after
                        // CreateSignalStrengthOnBcchCarrier has confirmed it is valid.
                        if (neighborArfcn.Value[index].CompareTo(servingArfcnBcch.Value) == 0)
                        {
                            // If there is no valid signal strength in the current index then do not use that as signal strength.
                            if (neighborSignalStrength.IsValid(index, Unit.Value) == true)
                            {
                                signalStrength = neighborSignalStrength.Value[index];

                                break;
                            }
                        }
                    }
                }
            }

            return signalStrength;
        }

        /// <summary>
        /// Creates measurement from Hopping.
        /// </summary>
        /// <returns>When succeed the reference to the new created GsmSignalStrength measurement, otherwise null.</returns>
        private GsmSignalStrength CreateFromHopping()
        {
            GsmSignalStrength signalStrength = null;

            // hoppingFrequencies is not checked here. The caller only gets here when it is in
            // context and has at least one entry.
            for (int index = 0; index < hoppingFrequencies.Value.Count; index++)
            {
                // If there is no valid frequency in the current index then do not increase the signal strengt index.
                if (hoppingFrequencies.IsValid(index, Unit.None))
                {
                    // The hopping strength list is checked at each index. When it is absent, every
                    // index fails and null is returned.
                    if ((hoppingFrequencies.Value[index].CompareTo(servingArfcnBcch.Value) == 0) &&
                        signalStrengthHoppingList.IsNotNullAndInContext())
                    {
                        // If there is no valid signal strength in the current index then do not use that as signal strength.
                        if (signalStrengthHoppingList.IsValid(index, Unit.Value))
                        {
                            signalStrength = signalStrengthHoppingList.Value[index];

                            break;
                        }
                    }
                }
            }

            return signalStrength;
        }

        /// <summary>
        /// Creates measurement from Hopping carrier to interference.
        /// </summary>
        /// <returns>When succeed the reference to the new created GsmSignalStrength measurement, otherwise null.</returns>
        private GsmSignalStrength CreateFromHoppingCarrierToInterference()
        {
            GsmSignalStrength signalStrength = null;

            if (carrierToInterference.IsNotNullAndInContext())
            {
                // Only the first joined-timeslot estimate is examined. Its strength is taken from
                // entry 0 of the hopping list, so the two are paired by position 0.
                if (carrierToInterference.Value.EstimatesJoinedTimeslots.Count > 0)
                {
                    if (carrierToInterference.Value.EstimatesJoinedTimeslots[0].Arfcn.CompareTo(servingArfcnBcch.Value) == 0 &&
                        signalStrengthHoppingList.IsNotNullAndInContext() &&
                        signalStrengthHoppingList.IsValid(0, Unit.Value))
                    {
                        signalStrength = signalStrengthHoppingList.Value[0];
                    }
                }
            }

            return signalStrength;
        }

        /// <summary>
        /// Creates the signal strengts on BCCH carrier measurement.
        /// </summary>
        private void CreateSignalStrengthOnBcchCarrier(IIdentifiable producerInput)
        {
            // Sources are tried in this order: neighbor list, then hopping list or
            // carrier-to-interference, then serving full strength. A later source is used only
            // when the earlier ones gave null.
            GsmSignalStrength measurement = null;

            // BCCH carrier must be known.
            if (servingArfcnBcch.IsNotNullAndIsValid())
            {
                measurement = CreateFromNeighbor();
                
                // When neighbor measurement is not determined try the signal strength info in the serving cell.
                if (measurement == null)
                {
                    // A non-empty hopping frequency list selects CreateFromHopping alone. If that
                    // finds no match, the carrier-to-interference path is not tried.
                    if (hoppingFrequencies.IsNotNullAndInContext() &&
                        hoppingFrequencies.Value.Count > 0)
                    {
                        measurement = CreateFromHopping();
                    }
                    else
                    {
                        measurement = CreateFromHoppingCarrierToInterference();
                    }
                }
            }

            // Calculate if the mode is valid and no other measurement has been calculated.
            if ((measurement == null) &&
                mode.IsNotNullAndIsValid())
            {
                if ((mode.Value == ModeValue.C2) ||
                    (mode.Value == ModeValue.Idle))
                {
                    if (servingSignalStrengthFull.IsNotNullAndIsValid())
                    {
                        measurement = servingSignalStrengthFull.Value;
                    }
                }
            }

            // Every compose with pending changes yields either a value or an out-of-context
            // marker, stamped with the producer input's time.
            if (measurement != null)
            {
                Create(producerInput.UtcTime, measurement);
            }
            else
            {
                CreateOutOfContext(producerInput.UtcTime);
            }
        }
    }
}
