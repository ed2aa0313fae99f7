/*
 * Collects GSM neighbor ARFCN lists for each serving cell from decoded System Information 2, 2bis,
 * 2ter and 3 messages, and decides when to publish them. The decoder context of each SI message
 * supplies the serving BCCH ARFCN and BSIC. These two values key a
 * SystemInformationNeighborCollector, which gathers ARFCNs from the message's neighbor cell
 * description and flags which SI2 parts have arrived or are known not to come. Scan information
 * elements arrive separately and are cached in fields. After every decoded SI message,
 * OnSystemInformationMessage reads that cached scan data to choose a cell, then calls
 * CreateIfChanged or CreateOutOfContext. That publication step is skipped entirely while a valid
 * GsmArfcnBcch is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Aggregates GERAN BCCH neighbors from System Information Messages 2, 2bis (, 2ter) and 3
    /// into an NeigborSIArfcnCollection composed from context.
    /// </summary>

    [ComposerDependency(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE2)]
    [ComposerDependency(InformationElementIdentity.GsmScannedArfcn)]

    [ComposerDependency(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE2BIS)]
    [ComposerDependency(InformationElementIdentity.GsmScannedBsic)]

    [ComposerDependency(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE2TER)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Composer)]

    [ComposerDependency(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE3)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]

    [ComposerDependency(InformationElementIdentity.GsmScannedChannelsNoOf)]



    public sealed class NeighborSIArfcnComposer : NORRIRA.InformationElement.NeighborSIArfcnComposer
    {
        /// <summary>
        /// Latest received information elements, each overwritten by its handler and null until the
        /// first one arrives; OnSystemInformationMessage reads them when deciding what to publish,
        /// and m_bcchArfcn is only tested for validity.
        /// </summary>
        GsmArfcnBcch m_bcchArfcn = null;
        GsmScannedBsic m_scannedBsic = null;
        GsmScannedArfcn m_scannedArfcn = null;
        GsmScannedChannelsNoOf m_scannedChannelsNoOf = null;

        /// <summary>
        /// Collector last passed to CreateIfChanged; null until the first publication, and compared
        /// with IsCollectedOnSameChannelAs so the same cell is not published again on every SI
        /// message.
        /// </summary>
        SystemInformationNeighborCollector m_currentNeighborCollector = null;
        /// <summary>
        /// Collectors keyed first by serving ARFCN and then by BSIC, so two cells sharing an ARFCN
        /// with different BSICs keep separate neighbor lists; entries are created on demand by
        /// GetSysInfoNeighborCollector and nothing here removes them.
        /// </summary>
        Dictionary<GsmArfcn, Dictionary<GsmBsic, SystemInformationNeighborCollector>> m_systemInformationNeighborCollectors =
            new Dictionary<GsmArfcn, Dictionary<GsmBsic, SystemInformationNeighborCollector>>();

        protected override IComposerTask OnActivate()
        {
            // Each Receive branch filters by message or information element identity and routes
            // the typed object to its handler, so one task covers all four SI message types and
            // the four cached elements.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SystemInformation2>(msg => msg.IsMessage(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE2), OnSystemInformation2Message),
                ComposerTaskBuilder.Receive<SystemInformation2Bis>(msg => msg.IsMessage(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE2BIS), OnSystemInformation2BisMessage),
                ComposerTaskBuilder.Receive<SystemInformation2Ter>(msg => msg.IsMessage(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE2TER), OnSystemInformation2TerMessage),
                ComposerTaskBuilder.Receive<SystemInformation3>(msg => msg.IsMessage(MessageIdentity.NORRIRA_GSM_RR_SYSTEM_INFORMATION_TYPE3), OnSystemInformation3Message),
                ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), OnGsmArfcnBcch),
                ComposerTaskBuilder.Receive<GsmScannedBsic>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedBsic), OnGsmScannedBsic),
                ComposerTaskBuilder.Receive<GsmScannedArfcn>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedArfcn), OnGsmScannedArfcn),
                ComposerTaskBuilder.Receive<GsmScannedChannelsNoOf>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedChannelsNoOf), OnGsmScannedChannelsNoOf));

        }

        protected override IComposer OnCreateDefault()
        {
            return new NeighborSIArfcnComposer();
        }

        private void OnSystemInformation2Message(SystemInformation2 msg)
        {
            // Only a message that decodes contributes; on failure neither neighbor collection nor
            // the publication check runs.
            if (msg.TryDecodeMessage())
            {
                UInt32 bcch = 0;
                UInt32 bsic = 0;

                // Without both BSIC and BCCH ARFCN in the context the neighbor list cannot be tied
                // to a cell, so only the publication check runs; because of the short-circuit,
                // BCCH ARFCN is not read when BSIC is missing.
                if (!msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BSIC, out bsic) || !msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BCCH_ARFCN, out bcch))
                {
                    OnSystemInformationMessage(msg);
                    return;
                }

                // The casts keep only the low 16 and 8 bits of the context values, so these must
                // already fit a short and a byte to key the right collector.
                GsmArfcn arfcn = new GsmArfcn((short)bcch);
                GsmBsic arfcnBsic = new GsmBsic((byte)bsic);

                var sysInfoNeighborCollector = GetSysInfoNeighborCollector(arfcn, arfcnBsic);

                var ncd = msg.BcchFrequencyList;

                // Only the first SI2 seen for a cell feeds its collector; repeated SI2 broadcasts
                // still reach the publication check but do not add ARFCNs again.
                if (!sysInfoNeighborCollector.SysInfo2Received)
                {
                    UpdateSysInfoNeighbors(sysInfoNeighborCollector, ncd);

                    // Setting this flag here also makes OnSystemInformation2BisMessage skip any
                    // later 2bis list for this cell, since that handler checks the same flag.
                    if (ncd.extind == 0)
                    {
                        // No Bis messages will come
                        sysInfoNeighborCollector.SysInfo2BisReceivedOrNotComing = true;
                    }

                    // A complete SI-2 message has been received
                    sysInfoNeighborCollector.SysInfo2Received = true;
                }

                // Runs for every decoded SI2, including repeats, so a change in the scanned
                // strongest cell can trigger publication at any time.
                OnSystemInformationMessage(msg);
            }
        }

        private void OnSystemInformation2BisMessage(SystemInformation2Bis msg)
        {
            if (msg.TryDecodeMessage())
            {
                UInt32 bcch = 0;
                UInt32 bsic = 0;

                // Here BCCH ARFCN is read before BSIC; if either is missing, collection is skipped
                // but the publication check below still runs.
                if (msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BCCH_ARFCN, out bcch) &&
                    msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BSIC, out bsic))
                {
                    GsmArfcn arfcn = new GsmArfcn((short)bcch);
                    GsmBsic arfcnBsic = new GsmBsic((byte)bsic);

                    var sysInfoNeighborCollector = GetSysInfoNeighborCollector(arfcn, arfcnBsic);

                    var ncd = msg.ExtBCCHFrequencyList;

                    // Only the first 2bis is merged, and none is merged when SI2 already reported
                    // extind 0 for this cell.
                    if (!sysInfoNeighborCollector.SysInfo2BisReceivedOrNotComing)
                    {
                        UpdateSysInfoNeighbors(sysInfoNeighborCollector, ncd);
                        sysInfoNeighborCollector.SysInfo2BisReceivedOrNotComing = true;
                    }
                }

                OnSystemInformationMessage(msg);
            }
        }

        /// <summary>
        /// Follows the same pattern as 2bis, using the 2ter completion flag instead.
        /// </summary>
        private void OnSystemInformation2TerMessage(SystemInformation2Ter msg)
        {
            if (msg.TryDecodeMessage())
            {
                UInt32 bcch = 0;
                UInt32 bsic = 0;

                if (msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BCCH_ARFCN, out bcch) &&
                    msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BSIC, out bsic))
                {
                    GsmArfcn arfcn = new GsmArfcn((short)bcch);
                    GsmBsic arfcnBsic = new GsmBsic((byte)bsic);

                    var sysInfoNeighborCollector = GetSysInfoNeighborCollector(arfcn, arfcnBsic);

                    var ncd = msg.ExtBCCHFrequencyList;

                    // This flag can also be set by OnSystemInformation3Message when SI3 says no
                    // 2ter is sent; in that case a 2ter arriving afterwards is not merged.
                    if (!sysInfoNeighborCollector.SysInfo2TerReceivedOrNotComing)
                    {
                        UpdateSysInfoNeighbors(sysInfoNeighborCollector, ncd);
                        sysInfoNeighborCollector.SysInfo2TerReceivedOrNotComing = true;
                    }

                }

                OnSystemInformationMessage(msg);
            }
        }

        /// <summary>
        /// SI3 adds no ARFCNs here; it only contributes the 2ter indicator for the cell named in
        /// its decoder context.
        /// </summary>
        private void OnSystemInformation3Message(SystemInformation3 msg)
        {
            if (msg.TryDecodeMessage())
            {
                UInt32 bcch = 0;
                UInt32 bsic = 0;

                if (!msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BSIC, out bsic) || !msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BCCH_ARFCN, out bcch))
                {
                    OnSystemInformationMessage(msg);
                    return;
                }

                GsmArfcn arfcn = new GsmArfcn((short)bcch);
                GsmBsic arfcnBsic = new GsmBsic((byte)bsic);

                var sysInfoNeighborCollector = GetSysInfoNeighborCollector(arfcn, arfcnBsic);

                // The mere presence of the optional indicator marks 2ter as not coming; its value
                // is not inspected.
                if (msg.RestOctets.OptionalNoSysInfo2TerIndicator != null)
                {
                    sysInfoNeighborCollector.SysInfo2TerReceivedOrNotComing = true;
                }

                OnSystemInformationMessage(msg);
            }
        }

        /// <summary>
        /// Publication decision shared by all SI handlers: it picks a scanned cell, and if that
        /// cell's collector is complete and differs from the current one it publishes it; if not, a
        /// complete current collector is replaced by out-of-context data.
        /// </summary>
        private void OnSystemInformationMessage(NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage msg)
        {
            // Kolla bcch i GsmArfcnBcch, annars hämta från meddelande.
            if (!(m_bcchArfcn != null && m_bcchArfcn.IsValid()) && msg.TryDecodeMessage())
            {
                // GSM or Undefined network
                Int32 index = GetStrongestScannedArfcnWithBsic();

                // An index of -1 means the channel count or BSIC element is missing or invalid, or
                // no entry has a valid BSIC; then nothing is published.
                if (index >= 0 && m_scannedBsic != null)
                {
                    // BSIC and ARFCN must both be valid at the same index, because together they
                    // form the collector key for that scanned cell.
                    if (m_scannedBsic.IsValid(index, Unit.Slot/*No unit, but just for defined*/) &&
                        m_scannedArfcn != null && m_scannedArfcn.IsValid(index, Unit.Slot/*No unit, but just for defined*/))
                    {
                        GsmBsic bsic = m_scannedBsic.Value[index];
                        GsmArfcn arfcn = m_scannedArfcn.Value[index];

                        // Set to true only in the else branch, that is, when the scanned cell has
                        // no collector or its collector is still incomplete.
                        bool bSysInfoFound = false;
                        if (IsSysInfoNeighborCollectorFoundAndComplete(arfcn, bsic))
                        {
                            var sysInfoNeighborCollector = GetSysInfoNeighborCollector(arfcn, bsic);

                            // On the first publication the collector is published before it
                            // becomes current, so later calls compare against what was actually
                            // sent.
                            if (m_currentNeighborCollector == null)
                            {
                                CreateIfChanged(msg.UtcTime, sysInfoNeighborCollector);
                                m_currentNeighborCollector = sysInfoNeighborCollector;
                            }
                            else
                            {
                                // If the scanned cell is still on the current collector's channel,
                                // nothing is republished; a different channel triggers
                                // CreateIfChanged and a switch of current collector.
                                if (!sysInfoNeighborCollector.IsCollectedOnSameChannelAs(m_currentNeighborCollector))
                                {
                                    CreateIfChanged(msg.UtcTime, sysInfoNeighborCollector);
                                    m_currentNeighborCollector = sysInfoNeighborCollector;
                                }
                            }
                        }
                        else
                            bSysInfoFound = true;

                        // No sysinfo and no change in collection => data should be OOC = invalid
                        if (bSysInfoFound && m_currentNeighborCollector != null && m_currentNeighborCollector.AreAllNeighborsCollected())
                        {
                            // Example: cell A's complete list was published and is current, then
                            // the first valid scan entry becomes cell B with no complete
                            // collector; the stale A list is then replaced by out-of-context data.
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flattens every encoding present in the description into the collector; each branch is
        /// independent, so when several optional parts are non-null their channel numbers are all
        /// added.
        /// </summary>
        private static void UpdateSysInfoNeighbors(SystemInformationNeighborCollector rNeighborCollector, IeNeighbourCellDescription ncd)
        {
            // BCCH_FREQ_NCELL optional
            if (ncd.OptionalBitmap0 != null)
            {
                // BCCH_FREQ_NCELL
                for (int index = 0; index < ncd.OptionalBitmap0.ChannelNumbers.Count; index++)
                {
                    rNeighborCollector.AddArfcn((short)ncd.OptionalBitmap0.ChannelNumbers[index]);
                }
            }

            if (ncd.OptionalNotBitmap0 != null)
            {
                // RANGE1024
                if (ncd.OptionalNotBitmap0.Optionalrange1024 != null)
                {
                    for (int index = 0; index < ncd.OptionalNotBitmap0.Optionalrange1024.ChannelNumbers.Count; index++)
                    {
                        rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.Optionalrange1024.ChannelNumbers[index]);
                    }
                }

                if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024 != null)
                {
                    // RANGE512
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512 != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512.ChannelNumbers[index]);
                        }
                    }

                    // RANGE256
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256 != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256.ChannelNumbers[index]);
                        }
                    }

                    // RANGE128
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128 != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128.ChannelNumbers[index]);
                        }
                    }

                    // RANGE_VAR
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap.ChannelNumbers[index]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flattening as the overload above, chosen at compile time when the message's list
        /// has the IeNeighbourCellDescription2 type.
        /// </summary>
        private static void UpdateSysInfoNeighbors(SystemInformationNeighborCollector rNeighborCollector, IeNeighbourCellDescription2 ncd)
        {
            // BCCH_FREQ_NCELL optional
            if (ncd.OptionalBitmap0 != null)
            {
                // BCCH_FREQ_NCELL
                for (int index = 0; index < ncd.OptionalBitmap0.ChannelNumbers.Count; index++)
                {
                    rNeighborCollector.AddArfcn((short)ncd.OptionalBitmap0.ChannelNumbers[index]);
                }
            }

            if (ncd.OptionalNotBitmap0 != null)
            {
                // RANGE1024
                if (ncd.OptionalNotBitmap0.Optionalrange1024 != null)
                {
                    for (int index = 0; index < ncd.OptionalNotBitmap0.Optionalrange1024.ChannelNumbers.Count; index++)
                    {
                        rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.Optionalrange1024.ChannelNumbers[index]);
                    }
                }

                if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024 != null)
                {
                    // RANGE512
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512 != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512.ChannelNumbers[index]);
                        }
                    }

                    // RANGE256
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256 != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256.ChannelNumbers[index]);
                        }
                    }

                    // RANGE128
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128 != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128.ChannelNumbers[index]);
                        }
                    }

                    // RANGE_VAR
                    if (ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap != null)
                    {
                        for (int index = 0; index < ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap.ChannelNumbers.Count; index++)
                        {
                            rNeighborCollector.AddArfcn((short)ncd.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap.ChannelNumbers[index]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get-or-create: it never returns null. For example, the first call for ARFCN 20 with BSIC
        /// 5 adds both dictionary levels, and later calls with the same pair return that same
        /// collector.
        /// </summary>
        private SystemInformationNeighborCollector GetSysInfoNeighborCollector(GsmArfcn arfcn, GsmBsic bsic)
        {
            if (!m_systemInformationNeighborCollectors.ContainsKey(arfcn))
            {
                m_systemInformationNeighborCollectors.Add(arfcn, new Dictionary<GsmBsic, SystemInformationNeighborCollector>());
            }

            if (!m_systemInformationNeighborCollectors[arfcn].ContainsKey(bsic))
            {
                m_systemInformationNeighborCollectors[arfcn].Add(bsic, new SystemInformationNeighborCollector(arfcn, bsic));
            }

            return m_systemInformationNeighborCollectors[arfcn][bsic];
        }

        /// <summary>
        /// Unlike GetSysInfoNeighborCollector this adds no entries, so checking a scanned cell
        /// never leaves empty collectors behind; a missing cell yields false.
        /// </summary>
        private bool IsSysInfoNeighborCollectorFoundAndComplete(GsmArfcn arfcn, GsmBsic bsic)
        {
            bool bFound = false;

            if (m_systemInformationNeighborCollectors.ContainsKey(arfcn) &&
                m_systemInformationNeighborCollectors[arfcn].ContainsKey(bsic))
            {
                bFound = m_systemInformationNeighborCollectors[arfcn][bsic].AreAllNeighborsCollected();
            }

            return bFound;
        }

        /// <summary>
        /// Returns the lowest index in 0 to count-1 whose BSIC is valid; no signal level is
        /// compared here, so the result depends only on the order of the scanned entries.
        /// </summary>
        private Int32 GetStrongestScannedArfcnWithBsic()
        {
            Int32 nStrongestArfcnWithBcch = -1;
            if (m_scannedChannelsNoOf != null)
            {
                if (m_scannedChannelsNoOf.IsValid() && m_scannedBsic != null)
                {
                    Int32 index;
                    for (index = 0; index < m_scannedChannelsNoOf.Value; ++index)
                    {
                        if (m_scannedBsic.IsValid(index, Unit.Slot/*No unit, but just for defined*/))
                        {
                            nStrongestArfcnWithBcch = index;
                            break;
                        }
                    }
                }
            }
            return nStrongestArfcnWithBcch;
        }


        /// <summary>
        /// Holding only the latest element means a later invalid GsmArfcnBcch re-enables the
        /// publication step in OnSystemInformationMessage.
        /// </summary>
        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            m_bcchArfcn = ie;
        }

        /// <summary>
        /// Scanned BSIC, scanned ARFCN and channel count are stored independently, so the
        /// publication step may combine elements that arrived at different times.
        /// </summary>
        private void OnGsmScannedBsic(GsmScannedBsic ie)
        {
            m_scannedBsic = ie;
        }

        private void OnGsmScannedArfcn(GsmScannedArfcn ie)
        {
            m_scannedArfcn = ie;
        }

        private void OnGsmScannedChannelsNoOf(GsmScannedChannelsNoOf ie)
        {
            m_scannedChannelsNoOf = ie;
        }
    }
}
