/*
 * Tracks whether the serving GSM cell supports EGPRS by reading the GPRS cell options carried in
 * SI13 and in packet system information types 1, 13 and 14, and remembers each result against the
 * BCCH ARFCN it was seen on. The most recent BCCH ARFCN element is cached; it filters SI13 to the
 * serving cell and keys the per-ARFCN map. A valid cell change first saves the current value as a
 * fallback, then emits the value remembered for the new ARFCN, or an out-of-context value if none
 * is known. An invalid cell change emits the saved fallback instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The seven dependencies match the seven receivers combined in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CellChange)]
    [ComposerDependency(MessageIdentity.PacketSystemInformationType1)]
    [ComposerDependency(InformationElementIdentity.BcchArfcn)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(MessageIdentity.PacketSystemInformationType14)]
    [ComposerDependency(MessageIdentity.PacketSystemInformationType13)]
    [ComposerDependency(MessageIdentity.SystemInformationType13)]
    public abstract class GsmCellEgprsSupportComposer : NORRIRA.InformationElement.GsmCellEgprsSupportComposer
    {
        /// <summary>
        /// Value captured by StoreFallback; it only has meaning while m_fallbackEgprsSupportStored
        /// is true.
        /// </summary>
        private bool m_fallbackEgprsSupport;
        /// <summary>
        /// False when the latest value was null or invalid at the last valid cell change, so
        /// RestoreFallback emits out of context instead.
        /// </summary>
        private bool m_fallbackEgprsSupportStored;
        /// <summary>
        /// Last BCCH ARFCN element received, possibly invalid; it is replaced on each receipt and
        /// never cleared.
        /// </summary>
        private GsmArfcnBcch m_servingBcchArfcn;
        /// <summary>
        /// Entries persist for the composer's lifetime, so returning to a previously seen ARFCN
        /// reuses its last derived support value.
        /// </summary>
        private Dictionary<GsmArfcn, bool> m_arfcnToCellSupportMap;

        protected GsmCellEgprsSupportComposer()
        {
            m_arfcnToCellSupportMap = new Dictionary<GsmArfcn, bool>();
        }
        
        /// <summary>
        /// Each receiver's predicate checks the element or message identity before its handler
        /// runs.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.BcchArfcn), OnGsmArfcnBcch),
                    ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                    ComposerTaskBuilder.Receive<SystemInformation13>(msg => msg.IsMessage(MessageIdentity.SystemInformationType13), OnSystemInformation13Message),
                    ComposerTaskBuilder.Receive<PacketSystemInformationType1>(msg => msg.IsMessage(MessageIdentity.PacketSystemInformationType1), OnPacketSystemInformationType1Message),
                    ComposerTaskBuilder.Receive<PacketSystemInformationType13>(msg => msg.IsMessage(MessageIdentity.PacketSystemInformationType13), OnPacketSystemInformationType13Message),
                    ComposerTaskBuilder.Receive<PacketSystemInformationType14>(msg => msg.IsMessage(MessageIdentity.PacketSystemInformationType14), OnPacketSystemInformationType14Message),
                    ComposerTaskBuilder.Receive<GsmCellChange>(ie => ie.IsInformationElement(InformationElementIdentity.CellChange), OnGsmCellChange));
            }
        }

        /// <summary>
        /// A null Mode does nothing; a valid Mode of any other value leaves the current support
        /// value untouched.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value == ModeValue.Gsm || ie.Value == ModeValue.TdScdma)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (ie != null && !ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            m_servingBcchArfcn = ie;
        }

        /// <summary>
        /// Example: the latest value is true and the cell changes to an ARFCN that is not mapped,
        /// so the output goes out of context; a later invalid cell change restores true.
        /// </summary>
        private void OnGsmCellChange(GsmCellChange ie)
        {
            if (ie.IsValid())
            {
                // Must run before any Create call so the fallback holds the value from before this
                // change.
                StoreFallback();

                if (ie.Value.Arfcn.IsValid && m_arfcnToCellSupportMap.ContainsKey(ie.Value.Arfcn))
                {
                    CreateIfChanged(ie.UtcTime, m_arfcnToCellSupportMap[ie.Value.Arfcn]);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                RestoreFallback(ie.UtcTime);
            }
        }

        private void OnSystemInformation13Message(SystemInformation13 msg)
        {
            // The SI13 is skipped entirely while no BCCH ARFCN has arrived yet.
            if (msg.TryDecodeMessage() && m_servingBcchArfcn != null)
            {
                if (!m_servingBcchArfcn.IsValid())
                {
                    return;
                }

                // The ARFCN derived from the SI13 must equal the serving one; otherwise the
                // message is treated as belonging to another cell.
                if (!msg.GetBcchArfcn(m_servingBcchArfcn.Value).Equals(m_servingBcchArfcn.Value))
                {
                    return;
                }

                // Cell options are only read from the branch where NO_PBCCH is present.
                if (msg.RestOctets.OptionalSI13 == null || msg.RestOctets.OptionalSI13.OptionalNO_PBCCH == null)
                {
                    return;
                }

                HandleGprsCellOptions(msg.UtcTime, msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.CellOptions);
            }          
        }

        private void OnPacketSystemInformationType1Message(PacketSystemInformationType1 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            HandleGprsCellOptions(msg.UtcTime, msg.gprsCellOptions);
        }

        private void OnPacketSystemInformationType13Message(PacketSystemInformationType13 msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalPBCCH_NOT_PRESENT != null)
            {
                HandleGprsCellOptions(msg.UtcTime, msg.OptionalPBCCH_NOT_PRESENT.gprsCellOptions);
            }
        }

        private void OnPacketSystemInformationType14Message(PacketSystemInformationType14 msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalccchInfo != null)
            {
                HandleGprsCellOptions(msg.UtcTime, msg.OptionalccchInfo.cellOptions);
            }
        }

        private void HandleGprsCellOptions(UtcTime time, IeGprsCellOptions cellOptions)
        {
            // EGPRS support is inferred only when the extension info, its value part and the EGPRS
            // field all exist; a missing level at any point yields false.
            if (cellOptions.OptionalExtInfo != null
                && cellOptions.OptionalExtInfo.OptionalvaluePart != null
                && cellOptions.OptionalExtInfo.OptionalvaluePart.contents.OptionalEGPRS != null)
            {
                CreateIfChanged(time, true);

                // The map is updated only while a valid serving ARFCN is known, but the output
                // value is emitted regardless.
                if (m_servingBcchArfcn != null && m_servingBcchArfcn.IsValid())
                {
                    AddToMap(m_servingBcchArfcn.Value, true);
                }
            }
            else
            {
                CreateIfChanged(time, false);

                if (m_servingBcchArfcn != null && m_servingBcchArfcn.IsValid())
                {
                    AddToMap(m_servingBcchArfcn.Value, false);
                }
            }
        }

        private void RestoreFallback(UtcTime time)
        {
            if (m_fallbackEgprsSupportStored)
            {
                CreateIfChanged(time, m_fallbackEgprsSupport);
            }
            else
            {
                CreateOutOfContext(time);
            }
        }

        private void StoreFallback()
        {
            // Cleared first so that a missing or invalid latest value cannot leave a stale
            // fallback from an earlier cell change.
            m_fallbackEgprsSupportStored = false;
            if (LatestGsmCellEgprsSupport != null)
            {
                if (LatestGsmCellEgprsSupport.IsValid())
                {
                    m_fallbackEgprsSupport = LatestGsmCellEgprsSupport.Value;
                    m_fallbackEgprsSupportStored = true;
                }
            }
        }

        private void AddToMap(GsmArfcn arfcn, bool egprsSupport)
        {
            // An existing entry is overwritten, so the map always holds the most recent result for
            // each ARFCN.
            if (m_arfcnToCellSupportMap.ContainsKey(arfcn))
            {
                m_arfcnToCellSupportMap[arfcn] = egprsSupport;
                return;
            }

            m_arfcnToCellSupportMap.Add(arfcn, egprsSupport);
        }
    }
}
