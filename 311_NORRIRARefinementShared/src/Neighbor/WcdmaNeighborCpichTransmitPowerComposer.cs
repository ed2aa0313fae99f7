/*
 * Tracks the primary CPICH transmit power that SIB5, SIB5bis and SIB6 broadcast for the WCDMA
 * neighbor list, and emits one power per listed neighbor. A neighbor UARFCN/scrambling-code
 * element is stored as the current list. Each decoded system information block is matched to one
 * entry of that list, and its power is recorded in a dictionary keyed by that neighbor. Both kinds
 * of input raise a dirty flag, and the regular result is emitted only by a final compose that
 * finds the flag raised. An invalid or non-WCDMA-FDD radio technology, or an equipment disconnect,
 * drops the recorded powers and emits out of context at once.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Neighbor
{
    /// <summary>
    /// Listen to WCDMA neighbor CPICH transmit power in SIB5 and SIB5bis. Each message, new or reused, 
    /// will be tagged with the latest information. Use CreateOutOfContext when messages are out of contet 
    /// e.g. Idle mode. The final response are emitted once recieved the scanner message consisting the latest 
    /// SIB5/SIB5bis.
    /// </summary>

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock5)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock5Bis)]
    [ComposerDependency(MessageIdentity.ScannerIs95Cdma2000OrEvdoOrWcdma)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock6)]
    public abstract class WcdmaNeighborCpichTransmitPowerComposer : NORRIRA.InformationElement.WcdmaNeighborCpichTransmitPowerComposer
    {
        /// <summary>
        /// Sentinel passed as the default to the decoder-context lookups; a UARFCN or scrambling
        /// code equal to it counts as unknown.
        /// </summary>
        private const int InvalidScUarfcn = 0xFFFF;
        /// <summary>
        /// Filler emitted in place of a power for any listed neighbor that has no recorded value.
        /// </summary>
        private const short InvalidTxPower = 0x7F;
        /// <summary>
        /// Power per neighbor, filled by the SIB5, SIB5bis and SIB6 handlers and cleared on
        /// disconnect or on a radio technology other than WCDMA FDD; a later block for the same
        /// neighbor overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, short> scramblingCodeTxPowerCollection = new Dictionary<WcdmaUarfcnScramblingCode, short>();
        private WcdmaNeighborUarfcnScramblingCode latestWcdmaNeighborUarfcnScramblingCode;
        /// <summary>
        /// Dirty flag raised when the neighbor list or a recorded power changes, and lowered by the
        /// final compose that consumes it.
        /// </summary>
        private bool updateOnFinalCompose;

        /// <summary>
        /// Written (guess): set by the constructor, read by nothing in the files; marks a composer fed by scanners only.
        /// </summary>
        protected bool ReadScannersOnly { get; set; }

        protected WcdmaNeighborCpichTransmitPowerComposer()
        {
            ReadScannersOnly = true;
        }

        /// <summary>
        /// Represents task of transmit power on SIB5 message
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Builds a fresh choice task on every get, routing each of the six input kinds to
                // its handler by identity.
                return ComposerTaskBuilder.Choice(new[]
                {
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ieptr => ieptr.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ieptr => ieptr.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock5>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5), OnRrcSystemInformationBlock5),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock5Bis>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5Bis), OnRrcSystemInformationBlock5Bis),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock6>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock6), OnRrcSystemInformationBlock6),
                    ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ieptr => ieptr.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode), OnWcdmaNeighborUarfcnScramblingCode)
                });
            }
        }
        /// <summary>
        /// Last neighbor list received, written only by the neighbor handler; its order fixes the
        /// order of the emitted powers.
        /// </summary>
        protected WcdmaNeighborUarfcnScramblingCode LatestWcdmaNeighborUarfcnScramblingCode
        {
            get { return latestWcdmaNeighborUarfcnScramblingCode; }
            private set { latestWcdmaNeighborUarfcnScramblingCode = value; }
        }
        /// <summary>
        /// Returns the dictionary field itself, so changes made through this property change what
        /// the next final compose reads.
        /// </summary>
        protected Dictionary<WcdmaUarfcnScramblingCode, short> LatestScramblingCodeTxPower { get { return scramblingCodeTxPowerCollection; } }
        /// <summary>
        /// Settable by derived composers, which lets them force or suppress the next emission.
        /// </summary>
        protected bool UpdateOnFinalCompose
        {
            get { return updateOnFinalCompose; }
            set { updateOnFinalCompose = value; }
        }
        /// <summary>
        /// Exposes the filler value to derived composers.
        /// </summary>
        protected static short InvalidTransmitPower { get { return InvalidTxPower; } }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Without a pending update nothing is emitted, so repeated final composes after a
            // single change produce a single result.
            if (!UpdateOnFinalCompose)
                return;
            UpdateOnFinalCompose = false;
            var transmitPower = new List<short>();
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
            {
                // Maps the neighbor list in order to powers, filling gaps with the invalid value;
                // e.g. neighbors A and B with only A recorded at -5 yield [-5, 127]. Matching
                // depends on key equality of WcdmaUarfcnScramblingCode.
                transmitPower.AddRange(LatestWcdmaNeighborUarfcnScramblingCode.Value.Select(uarfcnSc => LatestScramblingCodeTxPower.ContainsKey(uarfcnSc.UarfcnScramblingCode) ? LatestScramblingCodeTxPower[uarfcnSc.UarfcnScramblingCode] : InvalidTxPower));
                // An empty neighbor list gives no powers, which is reported as out of context
                // rather than as an empty result.
                if (transmitPower.Count > 0)
                    Create(producerInput.UtcTime, transmitPower);
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
            else
            {
                // A missing or out-of-context neighbor list also ends in an out-of-context result.
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // On equipment disconnect, we clear the internal collections to avoid out-of-context...
            LatestScramblingCodeTxPower.Clear();
            // Emits immediately instead of waiting for a final compose; the neighbor list and the
            // dirty flag are left as they are, so a pending update still emits at the next final
            // compose.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Clear the decoded Sib5 & Sib5bis content cache
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid element, or any technology other than WCDMA FDD, discards the
            // powers; a valid WCDMA FDD value changes nothing.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.WcdmaFdd))
            {
                LatestScramblingCodeTxPower.Clear();
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            // Replacing the list keeps the recorded powers, so neighbors in the new list that
            // equal recorded keys still get their earlier values.
            LatestWcdmaNeighborUarfcnScramblingCode = ie;
            UpdateOnFinalCompose = true;
        }

        /// <summary>
        /// Listen to message from scanners, decode SIB5 message and update the SIB5 information.
        /// </summary>

        private void OnRrcSystemInformationBlock5(RrcSystemInformationBlock5 msg)
        {
            // Blocks that fail to decode are ignored and leave state untouched.
            if (msg.TryDecodeMessage())
                UpdateFromSib5(msg.contents, msg.Context);
        }

        /// <summary>
        /// Listen to message from scanner, decode SIB5bis message and update the SIB5 information.
        /// </summary>

        private void OnRrcSystemInformationBlock5Bis(RrcSystemInformationBlock5Bis msg)
        {
            if (msg.TryDecodeMessage())
                UpdateFromSib5(msg.contents.containedType, msg.Context);
        }

        /// <summary>
        /// Shared by the SIB5 and SIB5bis handlers: resolves the cell that carried the block to one
        /// neighbor, then records the first fdd CPICH power in its PRACH list.
        /// </summary>
        private void UpdateFromSib5(IeSysInfoType5 sysInfo, Decoder.Framework.DecoderContext decoderContext)
        {
            // Don't do any fancy logic in the context of SIB6 we dont want the information to ruin the 
            // cached values
            if (sysInfo.sib6indicator == 1)
                return;
            // Without a current, non-empty neighbor list there is no key to record under, and the
            // Value[0] fallback below needs at least one entry.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode) || LatestWcdmaNeighborUarfcnScramblingCode.Value.Count <= 0)
                return;

            // Both identities come from the decoder context and fall back to the sentinel when
            // absent.
            var uarfcn = decoderContext.GetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.RfDlUarfcn, InvalidScUarfcn);
            var sc = decoderContext.GetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.ScramblingCode,
                                                               InvalidScUarfcn);
            // Whether the identities are known is decided before the scaling below, so it reflects
            // the raw values.
            var identitiesKnown = uarfcn != InvalidScUarfcn && sc != InvalidScUarfcn;
            WcdmaUarfcnScramblingCode firstWcdmaNeighbor = null;

            // PCpich * 16 so we must do the inverse..
            if (sc != InvalidScUarfcn && sc > 0x1ff)
                sc = sc / 16;

            // Values above 0x1ff were divided by 16 just before; e.g. 8000 becomes 500. With both
            // identities known, the block is tied to the neighbor matching both as 16-bit values,
            // and an unlisted cell records nothing; with either unknown, the first listed neighbor
            // is used.
            if (identitiesKnown)
            {
                var neighbor = LatestWcdmaNeighborUarfcnScramblingCode.Value.FirstOrDefault(
                    c => c.UarfcnScramblingCode.ScramblingCode.ToInt16() == (short)sc && c.UarfcnScramblingCode.Uarfcn.ToInt16() == (short)uarfcn);
                if (neighbor != null)
                    firstWcdmaNeighbor = neighbor.UarfcnScramblingCode;
            }
            else
            {
                firstWcdmaNeighbor = LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode;
            }

            if (firstWcdmaNeighbor == null)
                return;


            // Only the first PRACH entry carrying an fdd CPICH power is used, because the break
            // skips later entries; raising the flag here makes the next final compose emit.
            foreach (var piSystemInformation in sysInfo.prach_SystemInformationList._sequence_1)
            {
                if (piSystemInformation.Optionalfdd != null && piSystemInformation.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                {
                    UpdateOnFinalCompose = true;
                    scramblingCodeTxPowerCollection[firstWcdmaNeighbor] = (short) piSystemInformation.Optionalfdd.OptionalprimaryCPICH_TX_Power.PrimaryCPICH_TX_Power;
                    break;
                }
            }
        }

        /// <summary>
        /// Listen to message from scanner, decode SIB6 message and update the SIB5 information.
        /// </summary>

        private void OnRrcSystemInformationBlock6(RrcSystemInformationBlock6 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same resolution as for SIB5, but without the SIB6-indicator check and with the
                // PRACH list optional; a null list records nothing.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
                {
                    if (LatestWcdmaNeighborUarfcnScramblingCode.Value.Count > 0)
                    {
                        var sysInfo = msg.contents.Optionalprach_SystemInformationList;

                        if (sysInfo != null)
                        {
                            // Identities are read from this block's own decoder context, with the
                            // same sentinel default and the same divide-by-16 rule for scrambling
                            // codes above 0x1ff.
                            var uarfcn = msg.Context.GetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.RfDlUarfcn, InvalidScUarfcn);
                            var sc = msg.Context.GetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.ScramblingCode, InvalidScUarfcn);
                            var identitiesKnown = uarfcn != InvalidScUarfcn && sc != InvalidScUarfcn;

                            WcdmaUarfcnScramblingCode firstWcdmaNeighbor = null;

                            // PCpich * 16 so we must do the inverse..
                            if (sc != InvalidScUarfcn && sc > 0x1ff)
                                sc = sc / 16;

                            if (identitiesKnown)
                            {
                                var neighbor = LatestWcdmaNeighborUarfcnScramblingCode.Value.FirstOrDefault(
                                    c => c.UarfcnScramblingCode.ScramblingCode.ToInt16() == (short)sc && c.UarfcnScramblingCode.Uarfcn.ToInt16() == (short)uarfcn);
                                if (neighbor != null)
                                    firstWcdmaNeighbor = neighbor.UarfcnScramblingCode;
                            }
                            else
                            {
                                // The count check above guarantees an entry exists when falling
                                // back to the first neighbor.
                                firstWcdmaNeighbor = LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode;
                            }

                            if (firstWcdmaNeighbor != null)
                                foreach (var piSystemInformation in sysInfo._sequence_1)
                                {
                                    // As for SIB5, the first entry with an fdd CPICH power wins
                                    // and overwrites any earlier value for that neighbor.
                                    if (piSystemInformation.Optionalfdd != null && piSystemInformation.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                                    {
                                        UpdateOnFinalCompose = true;
                                        scramblingCodeTxPowerCollection[firstWcdmaNeighbor] = (short) piSystemInformation.Optionalfdd.OptionalprimaryCPICH_TX_Power.PrimaryCPICH_TX_Power;
                                        break;
                                    }
                                }
                        }
                    }
                }
            }
        }
    }
}
