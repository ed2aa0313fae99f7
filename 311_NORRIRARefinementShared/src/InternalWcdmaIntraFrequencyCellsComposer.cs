/*
 * Keeps a list of intra-frequency cell scrambling codes for each cell key, built from a message's
 * channel number and radio carrier id, and fills those lists from decoded RRC system information
 * blocks 11 and 12. OnActivate waits for any of four inputs. An equipment disconnect, or a radio
 * technology other than WCDMA, empties the map and emits an out-of-context element. Each usable
 * SIB11 or SIB12 updates one key's list and passes a snapshot of the whole map to CreateIfChanged.
 * SIB11 empties the key's list before handing it over, and SIB12 does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;

    /// <summary>
    /// Implementation of a <see cref="IComposer"/> for a
    /// internal WCDMA intra frequency cells information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Stock)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.Rrc11)]
    [ComposerDependency(MessageIdentity.Rrc12)]
    public sealed class InternalWcdmaIntraFrequencyCellsComposer :
        NORRIRA.InformationElement.InternalWcdmaIntraFrequencyCellsComposer
    {
        /// <summary>
        /// Maps each (UARFCN, scrambling code) key to the integer codes gathered for it; the lists
        /// are reused and refilled in place.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, List<Int32>> scanInfoIntraFreqSc;

        public InternalWcdmaIntraFrequencyCellsComposer()
        {
            scanInfoIntraFreqSc = new Dictionary<WcdmaUarfcnScramblingCode, List<Int32>>();
        }

        protected override IComposerTask OnActivate()
        {
            // Choice handles whichever of the four inputs arrives, and each Receive pairs an
            // identity filter with its handler, matching the ComposerDependency attributes on the
            // class.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    delegate (IIdentifiable ie)
                    {
                        return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                    },
                    OnEquipmentDisconnect),

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    delegate (IIdentifiable ie)
                    {
                        return ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
                    },
                    OnRadioTechnology),

                ComposerTaskBuilder.Receive<RrcSystemInformationBlock11>(
                    delegate (IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.Rrc11);
                    },
                    OnRrcSystemInformationBlock11),

                ComposerTaskBuilder.Receive<RrcSystemInformationBlock12>(
                    delegate (IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.Rrc12);
                    },
                    OnRrcSystemInformationBlock12)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance with an empty map, so it shares no scan state with this one.
            return new InternalWcdmaIntraFrequencyCellsComposer();
        }

        /// <summary>
        /// Clear old scan result and create empty InternalPsc element.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The map is emptied before the out-of-context element is created, so a later SIB
            // message does not add to stale lists.
            scanInfoIntraFreqSc.Clear();
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Clear old scan result and create empty InternalPsc element if
        /// network mode changes away from WCDMA.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Null or invalid elements are ignored, and a WCDMA value keeps the collected lists.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (NORRIRA.IdentityRepository.RadioTechnology.Wcdma != ie.Value)
                {
                    scanInfoIntraFreqSc.Clear();
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        /// <summary>
        /// Reinitiate intra frequency scan result dictionary and create internal WCDMA intra frequency cells element.
        /// </summary>
        private void OnRrcSystemInformationBlock11(RrcSystemInformationBlock11 msg)
        {
            if (msg.TryDecodeMessage() && msg.contents != null)
            {
                // Both values are read from the decoder context with a default of 0 and narrowed
                // to short; the IsValid checks below decide whether the pair is usable.
                var uarfcn = new Uarfcn((short)msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0));
                var scramblingCode = new ScramblingCode((short)msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.RadioCarrierId, 0), false);

                if (uarfcn.IsValid && scramblingCode.IsValid && msg.contents.measurementControlSysInfo != null)
                {
                    WcdmaUarfcnScramblingCode key = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                    // An existing list is emptied rather than replaced, so SIB11 content
                    // supersedes earlier entries for this key.
                    if (scanInfoIntraFreqSc.ContainsKey(key))
                    {
                        scanInfoIntraFreqSc[key].Clear();
                    }
                    else
                    {
                        scanInfoIntraFreqSc[key] = new List<Int32>();
                    }

                    // The message receives the list object stored in the map, so anything it
                    // writes lands directly in the map.
                    msg.GetIntraCellsInfoScramblingCode(scanInfoIntraFreqSc[key]);

                    // The whole map is passed, not just this key, so the element covers every
                    // known cell key.
                    CreateIfChanged(msg.UtcTime, this.IntraFrequencyCells);
                }
            }
        }

        /// <summary>
        /// Update intra frequency dictionary if any intra-frequency cells exist. Create internal WCDMA intra frequency cells element.
        /// </summary>
        private void OnRrcSystemInformationBlock12(RrcSystemInformationBlock12 msg)
        {
            if (msg.TryDecodeMessage() && msg.contents != null)
            {
                var uarfcn = new Uarfcn((short)msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0));
                var scramblingCode = new ScramblingCode((short)msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.RadioCarrierId, 0), false);

                if (uarfcn.IsValid && scramblingCode.IsValid && msg.contents.measurementControlSysInfo != null)
                {
                    WcdmaUarfcnScramblingCode key = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);

                    // Unlike SIB11, an existing list is not emptied, so earlier entries for this
                    // key stay in the list handed to the message.
                    if (!scanInfoIntraFreqSc.ContainsKey(key))
                    {
                        scanInfoIntraFreqSc[key] = new List<Int32>();
                    }

                    msg.GetIntraCellsInfoScramblingCode(scanInfoIntraFreqSc[key]);

                    CreateIfChanged(msg.UtcTime, this.IntraFrequencyCells);
                }
            }
        }

        private IEnumerable<WcdmaIntraFrequencyCells> IntraFrequencyCells
        {
            get
            {
                // ToList builds one WcdmaIntraFrequencyCells per key right away, so later
                // additions to the key set do not change the returned sequence, and an empty map
                // yields an empty list.
                return scanInfoIntraFreqSc.Keys.Select(key => new WcdmaIntraFrequencyCells(key, scanInfoIntraFreqSc[key])).ToList();
            }
        }
    }
}
