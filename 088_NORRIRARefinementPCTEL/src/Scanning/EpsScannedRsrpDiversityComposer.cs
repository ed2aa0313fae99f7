/*
 * Gathers per-cell RSRP diversity values, keyed by EARFCN, from three LTE scan message forms: two
 * TLV-based messages (top-N and enhanced top-N scan data) and the enhanced top-N signal response.
 * On each path the EARFCN is taken from the first channel. The base RemoveValues drops all entries
 * for that EARFCN before the new per-cell values go in through AddValue, so each scan replaces the
 * previous one for its EARFCN instead of merging with it. The TLV path reads the first element
 * that holds enhanced or plain reference signal data. The response path builds a
 * two-receive-by-two-transmit diversity when the message reports two antenna ports and a cell has
 * four RF paths, and a single-receive list otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.Scanning
{
    [ComposerDependency(MessageIdentities.PctelTopNSignalScanDataId)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.PctelExIdentityId)]
    [ComposerDependency(MessageIdentities.PctelEnhancedTopNSignalScanDataId)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.PctelIdentityId)]
    [ComposerDependency(MessageIdentities.EnhancedTopNSignalResponseId)]
    public class EpsScannedRsrpDiversityComposer : Shared.EpsScannedRsrpDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentities.PctelTopNSignalScanDataId), OnPctelTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelEnhancedTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentities.PctelEnhancedTopNSignalScanDataId), OnPctelEnhancedTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(MessageIdentities.EnhancedTopNSignalResponseId), OnPctelApiEnhancedTopNSignalMessageResponse),
            };
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedRsrpDiversityComposer();
        }

        private void OnPctelTopNSignalScanDataMessageResponse(PctelTopNSignalScanDataMessageResponse msg)
        {
            // Only the CORRECT branch of the message is read; a message without it is ignored.
            if (msg.TryDecodeMessage() &&
                msg.OptionalCORRECT != null)
            {
                this.HandlePctelExResponse(msg.OptionalCORRECT.Contents);
            }
        }

        private void OnPctelEnhancedTopNSignalScanDataMessageResponse(PctelEnhancedTopNSignalScanDataMessageResponse msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.OptionalCORRECT != null)
            {
                this.HandlePctelExResponse(msg.OptionalCORRECT.Contents);
            }
        }

        private void OnPctelApiEnhancedTopNSignalMessageResponse(EnhancedTopNSignalResponseMessage msg)
        {
            // Undecodable or non-LTE responses leave the existing values in place.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }
            else if (msg.ProtocolCode.IsLte() == false)
            {
                return;
            }

            // The EARFCN needs ChannelSpecified and a non-empty channel list; otherwise it becomes
            // InvalidValue and the message changes nothing.
            Earfcn earfcn = msg.ChannelOrFrequency.ChannelSpecified == true &&
                            msg.ChannelOrFrequency.OptionalChannelList != null &&
                            msg.ChannelOrFrequency.OptionalChannelList.Channels.Any()
                                ? new Earfcn((int)msg.ChannelOrFrequency.OptionalChannelList.Channels[0].ChannelId)
                                : Earfcn.InvalidValue;

            // Old values are removed even when OptionalRefDataBlock is null, so such a response
            // leaves this EARFCN with no entries.
            if (earfcn.IsValid)
            {
                // remove old key
                base.RemoveValues(earfcn);

                // re-compute
                if (msg.OptionalRefDataBlock != null)
                {
                    this.UpdateRsrpDiversity(earfcn, msg.OptionalRefDataBlock, msg.NumberOfAntennaPortCarrierRssi);
                }
            }
        }

        /// <summary>
        /// A null element collection is ignored. Otherwise the EARFCN's old entries are cleared
        /// before the recompute, even if no reference signal data turns out to be present.
        /// </summary>
        private void HandlePctelExResponse(ReadOnlyCollection<IeTlvElement> elementArray)
        {
            if (elementArray != null)
            {
                Earfcn earfcn = FindEarfcn(elementArray);

                if (earfcn.IsValid)
                {
                    // remove old key
                    base.RemoveValues(earfcn);

                    this.UpdateRsrpDiversity(elementArray, earfcn);
                }
            }
        }

        /// <summary>
        /// Walks the elements in order, and the first element whose channel list has data supplies
        /// the EARFCN from its first channel entry; InvalidValue is returned if there is none.
        /// </summary>
        private static Earfcn FindEarfcn(IEnumerable<IeTlvElement> elementArray)
        {
            Earfcn earfcn = Earfcn.InvalidValue;
            foreach (IeTlvElement itTlvElement in elementArray)
            {
                IeChannelListElement channelListElement = itTlvElement.OptionalchannelList;
                if (channelListElement != null &&
                    channelListElement.ChannelData.Any())
                {
                    earfcn = new Earfcn((int)channelListElement.ChannelData[0].Channel);
                    break;
                }
            }
            return earfcn;
        }

        /// <summary>
        /// Within each element, enhanced reference data is checked before plain reference data, and
        /// the first element holding either one is the only one processed.
        /// </summary>
        private void UpdateRsrpDiversity(IEnumerable<IeTlvElement> elementArray, Earfcn earfcn)
        {
            foreach (IeTlvElement itTlvElement in elementArray)
            {
                IeEnhancedReferenceSignalDataElement enhancedReferenceSignalElement = itTlvElement.OptionalenhancedReferenceSignalDataBlock;
                if (enhancedReferenceSignalElement != null)
                {
                    foreach (IeEnhancedReferenceSignalDataBlock dataBlock in enhancedReferenceSignalElement.EnhancedReferenceSignalData)
                    {
                        IeRFPathDataBlock rfPathDataBlock = null;
                        // The four RF path variants are tried in this order, and the first one
                        // present is used.
                        if (dataBlock.OptionalWIDEBAND_RFPATH_DB != null)
                        {
                            rfPathDataBlock = dataBlock.OptionalWIDEBAND_RFPATH_DB.rfPathDataBlock;
                        }
                        else if (dataBlock.OptionalWIDEBAND_RFPATH_SUBBAND_DB != null)
                        {
                            rfPathDataBlock = dataBlock.OptionalWIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock;
                        }
                        else if (dataBlock.OptionalTD_WIDEBAND_RFPATH_DB != null)
                        {
                            rfPathDataBlock = dataBlock.OptionalTD_WIDEBAND_RFPATH_DB.rfPathDataBlock;
                        }
                        else if (dataBlock.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB != null)
                        {
                            rfPathDataBlock = dataBlock.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock;
                        }

                        if (rfPathDataBlock != null)
                        {
                            // RS_RP_x100 is divided by 100.0, so a raw -8550 becomes an RSRP of
                            // -85.5.
                            List<EpsRsrp> values = rfPathDataBlock.RFPathBlocks.Select(rfPathBlock => new EpsRsrp(rfPathBlock.RS_RP_x100 / 100.0)).ToList();
                            // Cells with no RF path entries add nothing.
                            if (values.Any())
                            {
                                base.AddValue(
                                    earfcn,
                                    dataBlock.CellId,
                                    EpsRsrpDiversity.CreateSingleRxByMultipleTx(values));
                            }
                        }
                    }
                    // The loop stops here even if this element produced no values, so later
                    // elements, including plain reference data, are never read.
                    break; // only handle one instance
                }

                IeReferenceSignalDataElement referenceSignalElement = itTlvElement.OptionalreferenceSignalDataBlock;
                if (referenceSignalElement != null)
                {
                    foreach (IeReferenceSignalDataBlock dataBlock in referenceSignalElement.ReferenceSignalData)
                    {
                        // Plain reference blocks already carry a diversity value, which is stored
                        // unchanged per cell.
                        base.AddValue(earfcn, dataBlock.CellId, dataBlock.RsrpDiversity);
                    }
                    break; // only handle one instance
                }
            }
        }

        /// <summary>
        /// Blocks that fail HasValidStatus are skipped. Each valid block adds one value for its
        /// cell, built in one of two ways as chosen below.
        /// </summary>
        private void UpdateRsrpDiversity(Earfcn earfcn, EnhancedTopNSignalRefDataElement element, UInt32 numberOfAntennaPortCarrierRssi)
        {
            foreach (EnhancedTopNSignalRefDataBlock dataBlock in element.DataBlocks)
            {
                if (HasValidStatus(dataBlock))
                {
                    // Example: two antenna ports with four RF paths give the 2x2 form; two ports
                    // with two paths, or four paths with one port, fall back to the single-receive
                    // list.
                    if (numberOfAntennaPortCarrierRssi == 2 &&
                        dataBlock.NumberOfRfPathDataBlocks == 4)
                    {
                        base.AddValue(earfcn, dataBlock.CellId, Get2RxBy2TxDiversity(dataBlock));
                    }
                    else
                    {
                        base.AddValue(earfcn, dataBlock.CellId, GetSingleRxByMultipleTxDiversity(dataBlock));
                    }
                }
            }
        }

        private static EpsRsrpDiversity GetSingleRxByMultipleTxDiversity(EnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            List<EpsRsrp> values = new List<EpsRsrp>();
            foreach (RfPathDataBlock rfPathDataBlock in enhancedTopNSignalRefDataBlock.RfPathDataBlocks)
            {
                // A path without RSRP becomes InvalidValue instead of being skipped, so each value
                // keeps its position in the list.
                EpsRsrp value = (rfPathDataBlock.OptionalRsrp != null) ? new EpsRsrp(rfPathDataBlock.OptionalRsrp.Value) : EpsRsrp.InvalidValue;
                values.Add(value);
            }

            // A block with no RF paths returns InvalidValue, and the caller still passes it to
            // AddValue.
            if (values.Any())
            {
                return EpsRsrpDiversity.CreateSingleRxByMultipleTx(values);
            }

            return EpsRsrpDiversity.InvalidValue;
        }

        private static EpsRsrpDiversity Get2RxBy2TxDiversity(EnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            List<EpsRsrp> rxAntenna1Values = new List<EpsRsrp>();
            List<EpsRsrp> rxAntenna2Values = new List<EpsRsrp>();
            foreach (RfPathDataBlock rfPathDataBlock in enhancedTopNSignalRefDataBlock.RfPathDataBlocks)
            {
                EpsRsrp value = (rfPathDataBlock.OptionalRsrp != null) ? new EpsRsrp(rfPathDataBlock.OptionalRsrp.Value) : EpsRsrp.InvalidValue;
                // Paths at positions 0 and 1 go to the first receive antenna and later ones to the
                // second; with the four paths the caller requires, each list gets two values.
                if (enhancedTopNSignalRefDataBlock.RfPathDataBlocks.IndexOf(rfPathDataBlock) < 2)
                {
                    rxAntenna1Values.Add(value);
                }
                else
                {
                    rxAntenna2Values.Add(value);
                }
            }

            return EpsRsrpDiversity.Create2RxBy2Tx(rxAntenna1Values, rxAntenna2Values);
        }

        /// <summary>
        /// Status 0 passes, and a non-zero status passes only above 127: 128 is valid, 5 is not.
        /// </summary>
        private static Boolean HasValidStatus(EnhancedTopNSignalRefDataBlock enhancedTopNSignalRefDataBlock)
        {
            if (enhancedTopNSignalRefDataBlock.Status != 0)
            {
                return enhancedTopNSignalRefDataBlock.Status > 127;
            }
            return true;
        }
    }
}
