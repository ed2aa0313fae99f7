/*
 * Collects WCDMA fingers grouped by UARFCN and scrambling code and, on final compose, emits them
 * as keyed entries or as an out-of-context result. Derived classes feed fingers through AddFinger
 * and ClearAllFingers, which set a flag so that the next OnFinalCompose2 produces output. The
 * BaseComposerTask handlers track the latest pilot scan, the current UARFCN and the RSSI, and they
 * discard collected fingers on disconnect or when the radio technology is not WCDMA. BuildKey maps
 * each UARFCN and scrambling code to short indexes that are kept across compositions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.Utility.WcdmaScanning;
using EitherRepo = NORRIRA.IdentityRepository;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.Internal
{
    [ComposerDependency(EitherRepo.InformationElementIdentity.WcdmaServingCarrierRssi)]
    [ComposerDependency(EitherRepo.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(EitherRepo.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(EitherRepo.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [ComposerDependency(EitherRepo.MessageIdentity.ExternalphysicalSignalPilotscan)]
    [ComposerDependency(EitherRepo.InformationElementIdentity.WcdmaPilotScan)]
    public abstract class InternalWcdmaFingerComposer : NORRIRA.InformationElement.InternalWcdmaFingerComposer
    {
        /// <summary>
        /// Stored by the handler whether or not it is in context; it is used for ordering and for
        /// ScannedUarfcns only when it is in context.
        /// </summary>
        private WcdmaPilotScan latestWcdmaPilotScan;
        /// <summary>
        /// The position of a finger in an inner list decides its finger index, which starts at 1.
        /// </summary>
        private Dictionary<Uarfcn, Dictionary<ScramblingCode, List<WcdmaFinger>>> fingers;
        /// <summary>
        /// Indexes are handed out in order of first appearance (0, 1, 2, …), and no shown code
        /// removes entries, so a UARFCN keeps its index.
        /// </summary>
        private readonly Dictionary<Uarfcn, short> knownUarfcns;
        /// <summary>
        /// Each UARFCN has its own scrambling-code counter, which starts at 0.
        /// </summary>
        private readonly Dictionary<Uarfcn, Dictionary<ScramblingCode, short>> knownScramblingCodesPerUarfcn;
        /// <summary>
        /// Set by AddFinger and ClearAllFingers and reset when output is produced, so output only
        /// follows a change made through those methods.
        /// </summary>
        private bool timeToCreate;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each handler only updates state; none of them produces output.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(EitherRepo.InformationElementIdentity.WcdmaPilotScan), new ComposerHandler<WcdmaPilotScan>(ie => latestWcdmaPilotScan = ie)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(EitherRepo.InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(EitherRepo.InformationElementIdentity.RadioTechnology), new ComposerHandler<RadioTechnology>(OnRadioTechnology)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(EitherRepo.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode), new ComposerHandler<WcdmaServingOrActiveSetUarfcnScramblingCode>(OnWcdmaServingOrActiveSetUarfcnScramblingCode)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(EitherRepo.InformationElementIdentity.WcdmaServingCarrierRssi), new ComposerHandler<WcdmaServingCarrierRssi>(OnWcdmaServingCarrierRssi)));
            }
        }

        protected Uarfcn CurrentUarfcn { get; private set; }

        protected ReceivedSignalStrength LatestRssi { get; private set; }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            // A cleared finger set still reaches this branch, so an empty result is emitted as
            // out-of-context instead of being skipped.
            if (timeToCreate)
            {
                var list = new List<Tuple<WcdmaFingerKey, WcdmaFinger>>();
                timeToCreate = false;
                if (DomainInformationElement.IsNotNullAndInContext(latestWcdmaPilotScan))
                {
                    // Reordering runs before enumeration so that emitted keys follow the UARFCN
                    // order of the scan.
                    SortFingersInSameOrderAsScan();
                }
                foreach (var uarfcnKvp in Fingers)
                {
                    foreach (var scramblingCodeKvp in uarfcnKvp.Value)
                    {
                        // The index restarts at 1 for each scrambling code. TakeWhile and Select
                        // run lazily and alternate per element, so the check sees the next index
                        // to assign. With a maximum of 6 and 8 fingers, only the first 6 are kept.
                        byte fingerIndex = 1;
                        list.AddRange(scramblingCodeKvp.Value
                                      .TakeWhile(finger => fingerIndex <= ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.Finger))
                                      .Select(finger => new Tuple<WcdmaFingerKey, WcdmaFinger>(BuildKey(uarfcnKvp.Key, scramblingCodeKvp.Key, fingerIndex++), finger)));
                    }
                }
                if (list.Count > 0)
                {
                    Create(producerInput.UtcTime, list);
                    return;
                }
                // Reached when no fingers remain, for example after ClearAllFingers or after every
                // list was emptied.
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        protected void ClearAllFingers()
        {
            timeToCreate = true;
            Fingers.Clear();
        }

        protected void AddFinger(WcdmaFinger finger)
        {
            timeToCreate = true;
            if (!Fingers.ContainsKey(finger.Uarfcn))
            {
                Fingers.Add(finger.Uarfcn, new Dictionary<ScramblingCode, List<WcdmaFinger>>());
            }
            if (!Fingers[finger.Uarfcn].ContainsKey(finger.ScramblingCode))
            {
                Fingers[finger.Uarfcn].Add(finger.ScramblingCode, new List<WcdmaFinger>());
            }
            Fingers[finger.Uarfcn][finger.ScramblingCode].Add(finger);
        }

        protected ReadOnlyCollection<Uarfcn> ScannedUarfcns
        {
            get
            {
                var list = new List<Uarfcn>();
                // A new list is built on each access; it is empty when there is no in-context
                // scan.
                if (DomainInformationElement.IsNotNullAndInContext(latestWcdmaPilotScan))
                {
                    list.AddRange(from item in latestWcdmaPilotScan.Value select item.ScannedUarfcn);
                }
                return list.AsReadOnly();
            }
        }

        protected void RemoveFingerDataForUarfcnsNotScanned()
        {
            // Inner dictionaries are cleared rather than removed, so the UARFCN key stays but
            // yields no fingers. ScannedUarfcns is rebuilt for each key tested.
            foreach (var finger in Fingers.Where(finger => !ScannedUarfcns.Contains(finger.Key)))
            {
                finger.Value.Clear();
            }
        }

        private Dictionary<Uarfcn, Dictionary<ScramblingCode, List<WcdmaFinger>>> Fingers
        {
            get { return fingers; }
        }

        private void SortFingersInSameOrderAsScan()
        {
            // Reordering happens only when the number of grouped UARFCNs equals the number of scan
            // entries. Entries are added in scan order, and null keys or UARFCNs absent from the
            // scan are left out of the replacement.
            if (Fingers.Count == latestWcdmaPilotScan.Value.Count)
            {
                var dictionary = new Dictionary<Uarfcn, Dictionary<ScramblingCode, List<WcdmaFinger>>>();
                foreach (var pilotScan in latestWcdmaPilotScan.Value)
                {
                    foreach (var finger in Fingers)
                    {
                        if (finger.Key != null && finger.Key.Equals(pilotScan.ScannedUarfcn))
                        {
                            dictionary.Add(finger.Key, finger.Value);
                            break;
                        }
                    }
                }
                fingers = dictionary;
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The flag is not set here, so a disconnect alone triggers no output.
            Fingers.Clear();
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Fingers are kept only while a valid technology value reports WCDMA.
            if (!DomainInformationElement.IsNotNullAndIsValid(ie) || ie.Value != EitherRepo.RadioTechnology.WCDMA)
            {
                Fingers.Clear();
            }
        }

        private WcdmaFingerKey BuildKey(Uarfcn uarfcn, ScramblingCode scramblingCode, byte fingerIndex)
        {
            short num;
            short num2;
            // Example: UARFCN A seen first gets 0 and B gets 1. Scrambling codes under B are then
            // numbered 0, 1, … independently of those under A.
            if (knownUarfcns.ContainsKey(uarfcn))
            {
                num = knownUarfcns[uarfcn];
            }
            else
            {
                num = (short)knownUarfcns.Count;
                knownUarfcns.Add(uarfcn, num);
                knownScramblingCodesPerUarfcn.Add(uarfcn, new Dictionary<ScramblingCode, short>());
            }
            if (knownScramblingCodesPerUarfcn[uarfcn].ContainsKey(scramblingCode))
            {
                num2 = knownScramblingCodesPerUarfcn[uarfcn][scramblingCode];
            }
            else
            {
                num2 = (short)knownScramblingCodesPerUarfcn[uarfcn].Count;
                knownScramblingCodesPerUarfcn[uarfcn].Add(scramblingCode, num2);
            }
            return new WcdmaFingerKey(num, num2, fingerIndex);
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // Only the first entry's UARFCN is used; an element that is absent, out of context or
            // empty sets it to null.
            if (DomainInformationElement.IsNotNullAndInContext(ie) && ie.Value.Count > 0)
            {
                CurrentUarfcn = ie.Value[0].Uarfcn;
                return;
            }
            CurrentUarfcn = null;
        }

        private void OnWcdmaServingCarrierRssi(WcdmaServingCarrierRssi ie)
        {
            // An invalid or missing element gives the InvalidValue sentinel instead of keeping the
            // previous reading.
            LatestRssi = (DomainInformationElement.IsNotNullAndIsValid(ie) ? ie.Value : ReceivedSignalStrength.InvalidValue);
        }
    }
}
