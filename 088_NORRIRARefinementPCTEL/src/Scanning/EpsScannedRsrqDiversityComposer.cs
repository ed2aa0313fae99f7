/*
 * Turns three kinds of PCTEL top-N LTE scan responses into RSRQ diversity values keyed by EARFCN
 * and cell id. Two TLV-based responses share one path: the EARFCN comes from the first non-empty
 * channel list element, and the RSRQs from the first element carrying enhanced or plain reference
 * signal data. The API enhanced response takes its EARFCN from its own channel list and picks a
 * 2Rx-by-2Tx or single-Rx layout per data block. In every path RemoveValues runs for the EARFCN
 * before any AddValue, and responses that fail to decode or lack an EARFCN add nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.Scanning
{
    [ComposerDependency(MessageIdentity.TopNSignalScanDataMessageResponse)]
    [ComposerDependency(MessageIdentity.EnhancedTopNSignalStrengthScanResponse)]
    [ComposerProducerIdentity(ProducerIdentity.TLTE_PCTEL)]
    [ComposerDependency(MessageIdentity.EnhancedTopNSignalScanDataMessageResponse)]
    [ComposerProducerIdentity(ProducerIdentity.TPCTEL_API_ENHANCED_TOP_N_SIGNAL)]
    public class EpsScannedRsrqDiversityComposer : Shared.EpsScannedRsrqDiversityComposer
    {
        /// <summary>
        /// The base task stays in the choice so messages the shared composer handles keep reaching
        /// it.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.TopNSignalScanDataMessageResponse), OnPctelTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelEnhancedTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.EnhancedTopNSignalScanDataMessageResponse), OnPctelEnhancedTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(MessageIdentity.EnhancedTopNSignalStrengthScanResponse), OnPctelApiEnhancedTopNSignalMessageResponse));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedRsrqDiversityComposer();
        }

        private void OnPctelTopNSignalScanDataMessageResponse(PctelTopNSignalScanDataMessageResponse msg)
        {
            // A response that fails to decode or has no decoded body is dropped without touching
            // stored values.
            if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
            {
                return;
            }

            HandlePctelExResponse(msg.OptionalCORRECT.Contents);
        }

        private void OnPctelEnhancedTopNSignalScanDataMessageResponse(
            PctelEnhancedTopNSignalScanDataMessageResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null)
            {
                return;
            }

            HandlePctelExResponse(msg.OptionalCORRECT.Contents);
        }

        private void OnPctelApiEnhancedTopNSignalMessageResponse(EnhancedTopNSignalResponseMessage msg)
        {
            // Only LTE responses are used; other protocol codes return before any values are
            // touched.
            if (!(msg.TryDecodeMessage() && msg.ProtocolCode.IsLte()))
            {
                return;
            }

            var earfcn = Earfcn.InvalidValue;
            // The loop runs at most once and acts as a guarded if: it takes the first channel
            // only, so channels 1300 and 6300 yield EARFCN 1300. An unspecified or empty list
            // leaves the value invalid and the method returns.
            while (msg.ChannelOrFrequency.ChannelSpecified && msg.ChannelOrFrequency.OptionalChannelList != null
                   && msg.ChannelOrFrequency.OptionalChannelList.Channels.Any())
            {
                earfcn = new Earfcn((int) msg.ChannelOrFrequency.OptionalChannelList.Channels[0].ChannelId);
                break;
            }

            if (!earfcn.IsValid)
            {
                return;
            }

            // Runs before the reference block check, so a response without reference data still
            // reaches RemoveValues for its EARFCN.
            RemoveValues(earfcn);

            if (msg.OptionalRefDataBlock != null)
            {
                UpdateRsrqDiversity(earfcn, msg.OptionalRefDataBlock, msg.NumberOfAntennaPortCarrierRssi);
            }
        }

        private void HandlePctelExResponse(ReadOnlyCollection<IeTlvElement> elementArray)
        {
            if (elementArray == null)
            {
                return;
            }

            var earfcn = FindEarfcn(elementArray);
            if (!earfcn.IsValid)
            {
                return;
            }

            RemoveValues(earfcn);

            UpdateRsrqDiversity(elementArray, earfcn);
        }

        /// <summary>
        /// Stops at the first element whose channel list has at least one entry and casts that
        /// entry's channel to int; if no element qualifies, the invalid value is returned.
        /// </summary>
        private static Earfcn FindEarfcn(IEnumerable<IeTlvElement> elementArray)
        {
            var earfcn = Earfcn.InvalidValue;
            foreach (var tlvElement in elementArray)
            {
                var channelListElement = tlvElement.OptionalchannelList;

                if (channelListElement == null) continue;
                if (!channelListElement.ChannelData.Any()) continue;
                earfcn = new Earfcn((int) channelListElement.ChannelData[0].Channel);
                break;
            }

            return earfcn;
        }


        /// <summary>
        /// Only one element's signal data is used: the loop breaks after the first element holding
        /// an enhanced block or, failing that, a plain reference block. Within one element the
        /// enhanced block takes precedence.
        /// </summary>
        private void UpdateRsrqDiversity(IEnumerable<IeTlvElement> elementArray, Earfcn earfcn)
        {
            foreach (var tlvElement in elementArray)
            {
                var enhancedReferenceSignalDataElement = tlvElement.OptionalenhancedReferenceSignalDataBlock;

                if (enhancedReferenceSignalDataElement != null)
                {
                    foreach (var enhancedReferenceSignalDataBlock in enhancedReferenceSignalDataElement
                        .EnhancedReferenceSignalData)
                    {
                        // The four RF path variants are tried in a fixed order, wideband, wideband
                        // subband, TD wideband, TD wideband subband, and only the first present
                        // one is read.
                        IeRFPathDataBlock rfPathDataBlock = null;
                        if (enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_DB != null)
                        {
                            rfPathDataBlock =
                                enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_DB.rfPathDataBlock;
                        }
                        else if (enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_SUBBAND_DB != null)
                        {
                            rfPathDataBlock = enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_SUBBAND_DB
                                .rfPathDataBlock;
                        }
                        else if (enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_DB != null)
                        {
                            rfPathDataBlock =
                                enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_DB.rfPathDataBlock;
                        }
                        else if (enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB != null)
                        {
                            rfPathDataBlock = enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB
                                .rfPathDataBlock;
                        }

                        if (rfPathDataBlock != null)
                        {
                            // Each RF path gives one RSRQ scaled down by 100, so an RS_RQ_x100 of
                            // -1250 becomes -12.5; a cell with no RF path data gets no value.
                            var rsrqList = rfPathDataBlock.RFPathBlocks.Select(rfPathBlock =>
                                new EpsRsrq(rfPathBlock.RS_RQ_x100/100d)).ToList();

                            if (rsrqList.Any())
                            {
                                AddValue(earfcn, (int) enhancedReferenceSignalDataBlock.CellId,
                                    EpsRsrqDiversity.CreateSingleRxByMultipleTx(rsrqList));
                            }
                        }
                    }

                    break;
                }

                var referenceSignalDataElement = tlvElement.OptionalreferenceSignalDataBlock;

                if (referenceSignalDataElement != null)
                {
                    foreach (var referenceSignalDataBlock in referenceSignalDataElement.ReferenceSignalData)
                    {
                        // Plain reference blocks already carry a diversity value, which is stored
                        // without conversion.
                        AddValue(earfcn, (int) referenceSignalDataBlock.CellId,
                            referenceSignalDataBlock.RsrqDiversity);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Blocks failing HasValidStatus are skipped; every other block adds one value for its
        /// cell, even an invalid diversity.
        /// </summary>
        private void UpdateRsrqDiversity(Earfcn earfcn, EnhancedTopNSignalRefDataElement element, uint numberOfAntennaPortCarrierRssi)
        {
            foreach (var dataBlock in element.DataBlocks)
            {
                if (!HasValidStatus(dataBlock))
                {
                    continue;
                }

                // The 2Rx-by-2Tx layout needs exactly two antenna ports and four RF paths; 2 ports
                // with 2 paths, or 1 port with 4 paths, fall back to single Rx by multiple Tx.
                if (numberOfAntennaPortCarrierRssi == 2 && dataBlock.NumberOfRfPathDataBlocks == 4)
                {
                    AddValue(earfcn, (int) dataBlock.CellId, Get2RxBy2TxDiversity(dataBlock));
                }
                else
                {
                    AddValue(earfcn, (int) dataBlock.CellId, GetSingleRxByMultipleTxDiversity(dataBlock));
                }
            }
        }

        private static EpsRsrqDiversity GetSingleRxByMultipleTxDiversity(EnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            var rsrqList = new List<EpsRsrq>();

            foreach (var dataBlock in enhancedTopNSignalRefDataBlock.RfPathDataBlocks)
            {
                // A path without RSRQ stays as an invalid entry, so list positions still match the
                // RF path order.
                var epsRsrq = dataBlock.OptionalRsrq != null ? new EpsRsrq(dataBlock.OptionalRsrq.Value) : EpsRsrq.InvalidValue;
                rsrqList.Add(epsRsrq);
            }

            // With no RF paths the invalid diversity is returned, and the caller still adds it for
            // the cell.
            if (!rsrqList.Any())
            {
                return EpsRsrqDiversity.InvalidValue;
            }

            return EpsRsrqDiversity.CreateSingleRxByMultipleTx(rsrqList);
        }

        private static EpsRsrqDiversity Get2RxBy2TxDiversity(EnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            var rsrqList0X = new List<EpsRsrq>();
            var rsrqList1X = new List<EpsRsrq>();

            foreach (var dataBlock in enhancedTopNSignalRefDataBlock.RfPathDataBlocks)
            {
                var epsRsrq = dataBlock.OptionalRsrq != null ? new EpsRsrq(dataBlock.OptionalRsrq.Value) : EpsRsrq.InvalidValue;

                // Position decides the receiver: paths at index 0 and 1 fill the first list and
                // later ones the second, so four paths split two and two.
                if (enhancedTopNSignalRefDataBlock.RfPathDataBlocks.IndexOf(dataBlock) < 2)
                {
                    rsrqList0X.Add(epsRsrq);
                }
                else
                {
                    rsrqList1X.Add(epsRsrq);
                }
            }

            return EpsRsrqDiversity.Create2RxBy2Tx(rsrqList0X, rsrqList1X);
        }

        private static bool HasValidStatus(EnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            // Status 0 and any status from 0x80 upward pass; 0x05 is rejected while 0x80 is kept.
            return enhancedTopNSignalRefDataBlock.Status == 0 || enhancedTopNSignalRefDataBlock.Status > 0x7f;
        }
    }
}
