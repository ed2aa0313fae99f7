/*
 * Computes a pathloss value for each WCDMA neighbor by subtracting its CPICH RSCP in dBm from its
 * CPICH transmit power. The latest RSCP and transmit power messages are stored, and each new one
 * triggers a full recalculation, which is then published with SetPathloss. A disconnect drops both
 * inputs and marks the output out of context. Derived classes get the receive task through
 * BaseComposerTask. Through SetVendorPathlossAndAddCalculated they can publish their own
 * per-neighbor values, with the calculated values filling any gaps. The latest UARFCN and
 * scrambling code message is only stored and exposed to derived classes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscp)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichTransmitPower)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    public abstract class WcdmaNeighborPathlossComposer : NORRIRA.InformationElement.WcdmaNeighborPathlossComposer
    {
        /// <summary>
        /// Each of these holds only the most recent message of its kind. A later message replaces
        /// it whole, and a disconnect clears the RSCP and transmit power.
        /// </summary>
        private WcdmaNeighborCpichRscp latestWcdmaNeighborCpichRscp;
        private WcdmaNeighborCpichTransmitPower latestWcdmaNeighborCpichTransmitPower;
        private WcdmaNeighborUarfcnScramblingCode latestWcdmaNeighborUarfcnScramblingCode;

        /// <summary>
        /// A new choice task is built on each read, and it routes each of the four dependency
        /// message types to its own handler by checking the information element identity.
        /// </summary>
        protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<WcdmaNeighborCpichTransmitPower>(
                ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichTransmitPower),
                OnWcdmaNeighborCpichTransmitPower),
            ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscp>(
                ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscp),
                OnWcdmaNeighborCpichRscp),
            ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(
                ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode),
                OnWcdmaNeighborUarfcnScramblingCode));
        /// <summary>
        /// Gives derived classes the last UARFCN and scrambling code message; it is null until one
        /// has arrived and is not cleared by a disconnect.
        /// </summary>
        protected WcdmaNeighborUarfcnScramblingCode LatestWcdmaNeighborUarfcnScramblingCode => latestWcdmaNeighborUarfcnScramblingCode;

        /// <summary>
        /// The vendor values are copied into a new list, so filling gaps does not change the
        /// caller's sequence; if the counts differ from the calculated list, the vendor values are
        /// published unchanged.
        /// </summary>
        protected void SetVendorPathlossAndAddCalculated(IEnumerable<byte> pathlossValues)
        {
            List<byte> pathloss = new List<byte>(pathlossValues);

            // Uses the calculated values where the given pathloss values are invalid.
            List<byte> calculated = CalculatePathloss();
            UpdateResultWithAnyBetterCalculatedValues(calculated, pathloss);
            SetPathloss(pathloss);
        }
        /// <summary>
        /// The stored inputs are cleared, so the next calculation uses only values received after
        /// the disconnect.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            latestWcdmaNeighborCpichRscp = null;
            latestWcdmaNeighborCpichTransmitPower = null;
            // Only the two inputs above are cleared; the stored UARFCN and scrambling code message
            // survives the disconnect.
            SetPathlossOutOfContext();
        }

        private void OnWcdmaNeighborCpichTransmitPower(WcdmaNeighborCpichTransmitPower ie)
        {
            latestWcdmaNeighborCpichTransmitPower = ie;
            // The new transmit power is paired with whatever RSCP is stored, which may be older;
            // an empty list is published if either input is missing or the lengths differ.
            SetPathloss(CalculatePathloss());
        }
        private void OnWcdmaNeighborCpichRscp(WcdmaNeighborCpichRscp ie)
        {
            latestWcdmaNeighborCpichRscp = ie;
            SetPathloss(CalculatePathloss());
        }

        /// <summary>
        /// Stored only, with no recalculation, because pathloss does not depend on it.
        /// </summary>
        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie) =>
            latestWcdmaNeighborUarfcnScramblingCode = ie;

        /// <summary>
        /// Only entries equal to PathLossInvalidValue are replaced, and only when both lists have
        /// the same length, e.g. result [100, invalid, 90] and calculated [101, 105, 95] become
        /// [100, 105, 90].
        /// </summary>
        private static void UpdateResultWithAnyBetterCalculatedValues(List<byte> calculated, List<byte> result)
        {
            if (result.Count == calculated.Count)
            {
                for (int i = 0; i < calculated.Count; i++)
                {
                    if (result[i] == PathLossInvalidValue)
                    {
                        result[i] = calculated[i];
                    }
                }
            }
        }
        private List<byte> CalculatePathloss()
        {
            List<byte> calculatedPathlossValues = new List<byte>();

            // A null, out-of-context or empty input on either side yields an empty list rather
            // than a partial one.
            if (!InputCpichTxPowerValid() || !InputRscpValid())
            {
                // Not enough is known yet.
                return calculatedPathlossValues;
            }

            // Entries are paired by index, so lists of different lengths would mix up neighbors;
            // no values are produced instead.
            if (!InputArraySizesAgree())
            {
                return calculatedPathlossValues;
            }

            // Iterate over the array of RSCP values.
            for (int neighborIndex = 0; neighborIndex < latestWcdmaNeighborCpichRscp.Value.Count; neighborIndex++)
            {
                // The RSCP at index i is matched with the transmit power at the same index, so the
                // output keeps the neighbor order of the RSCP list.
                calculatedPathlossValues.Add(CalculatePathloss(latestWcdmaNeighborCpichRscp.Value[neighborIndex].ToDouble(Unit.dBm), latestWcdmaNeighborCpichTransmitPower.Value[neighborIndex]));
            }

            return calculatedPathlossValues;
        }

        private bool InputCpichTxPowerValid()
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaNeighborCpichTransmitPower))
            {
                return false;
            }
            return latestWcdmaNeighborCpichTransmitPower.Value.Count > 0;
        }

        private bool InputRscpValid()
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaNeighborCpichRscp))
            {
                return false;
            }
            return latestWcdmaNeighborCpichRscp.Value.Count > 0;
        }
        
        private bool InputArraySizesAgree() => 
            latestWcdmaNeighborCpichRscp.Value.Count == latestWcdmaNeighborCpichTransmitPower.Value.Count;

        /// <summary>
        /// Transmit power is accepted from -31 to 50 inclusive; anything outside gives the invalid
        /// pathloss marker.
        /// </summary>
        private static bool IsValidCpichTxPower(short cpichTxPower) => 
            ((cpichTxPower >= -31) && (cpichTxPower <= 50));

        private static byte CalculatePathloss(double? rscp, short cpichTxPower)
        {
            if (!rscp.HasValue || !IsValidCpichTxPower(cpichTxPower))
            {
                return PathLossInvalidValue;
            }
            
            // The cast truncates toward zero, e.g. power 33 and RSCP -80.4 dBm give 33 - (-80.4) =
            // 113.4, stored as 113.
            return (byte)(cpichTxPower - rscp.Value);
        }
    }
}
