namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Specifies a composer creating GsmCellGprsSupport information elements.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(MessageIdentity.L3SystemInformation4Message)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    [ComposerDependency(InformationElementIdentity.GsmCellEgprsSupport)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.L3SystemInformation7Message)]
    [ComposerDependency(MessageIdentity.L3SystemInformation8Message)]
    [ComposerDependency(MessageIdentity.L3SystemInformation13Message)]
    [ComposerDependency(MessageIdentity.L3SystemInformation3Message)]
    public abstract class GsmCellGprsSupportComposer : NORRIRA.InformationElement.GsmCellGprsSupportComposer
    {
        /// <summary>
        /// The fallback GPRS support
        /// </summary>
        private bool m_fallbackGprsSupport;

        /// <summary>
        /// Set if we have a potential Gprs support value for a fallback situatuion
        /// </summary>
        private bool m_fallbackGprsSupportStored;

        /// <summary>
        /// The current serving BCCH ARFCN.
        /// </summary>
        private GsmArfcnBcch m_servingBcchArfcn;

        /// <summary>
        /// A mapping from BCCH ARFCNs to the corresponding cell's GPRS support capabilities.
        /// </summary>
        private Dictionary<GsmArfcn, bool> m_arfcnToCellSupportMap;

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmCellGprsSupportComposer" /> class.
        /// </summary>
        protected GsmCellGprsSupportComposer()
        {
            // Entries are only added or overwritten, never removed, so they last for the lifetime
            // of the composer.
            m_arfcnToCellSupportMap = new Dictionary<GsmArfcn, bool>();
        }

        /// <summary>
        /// Gets the base composer task specified by this composer.
        /// </summary>
        /// <value>The base composer task.</value>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each incoming row or message goes to the single handler whose identity it
                // matches.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                        OnArfcnBcch),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode),
                    ComposerTaskBuilder.Receive<SystemInformation3>(
                        msg => msg.IsMessage(MessageIdentity.L3SystemInformation3Message),
                        OnSystemInformation3Message),
                    ComposerTaskBuilder.Receive<SystemInformation4>(
                        msg => msg.IsMessage(MessageIdentity.L3SystemInformation4Message),
                        OnSystemInformation4Message),
                    ComposerTaskBuilder.Receive<SystemInformation7>(
                        msg => msg.IsMessage(MessageIdentity.L3SystemInformation7Message),
                        OnSystemInformation7Message),
                    ComposerTaskBuilder.Receive<SystemInformation8>(
                        msg => msg.IsMessage(MessageIdentity.L3SystemInformation8Message),
                        OnSystemInformation8Message),
                    ComposerTaskBuilder.Receive<SystemInformation13>(
                        msg => msg.IsMessage(MessageIdentity.L3SystemInformation13Message),
                        OnSystemInformation13Message),
                    ComposerTaskBuilder.Receive<GsmCellEgprsSupport>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCellEgprsSupport),
                        OnGsmCellEgprsSupport),
                    ComposerTaskBuilder.Receive<GsmCellChange>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange),
                        OnGsmCellChange),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology)
                    );
            }
        }

        private void OnGsmCellEgprsSupport(GsmCellEgprsSupport ie)
        {
            // EGPRS support implies GPRS support, so only a valid true value forces true; false or
            // invalid input changes nothing here.
            if (ie.IsValid() && ie.Value)
            {
                CreateIfChanged(ie.UtcTime, true);
            }
        }

        /// <summary>
        /// Called when GSM ARFCN BCCH row is decoded.
        /// </summary>
        /// <param name="ie">The decoded information element.</param>
        private void OnArfcnBcch(GsmArfcnBcch ie)
        {            
            // Stored even when invalid; validity is checked where the value is used.
            m_servingBcchArfcn = ie;
        }

        /// <summary>
        /// Called when mode row is decoded.
        /// </summary>
        /// <param name="ie">The decoded information element.</param>
        private void OnMode(Mode ie)
        {           
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // A valid mode other than these two leaves the current value as it is.
                if (ie.Value == ModeValue.GsmOnly)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
                else if (ie.Value == ModeValue.WcdmaOnly)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (ie != null && !ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// The OnRadioTechnology
        /// </summary>
        /// <param name="ie">The IE</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Any valid radio technology other than GSM marks the value out of context.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (ie != null && !ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called when GSM cell change row is decoded.
        /// </summary>
        /// <param name="ie">The decoded information element.</param>
        private void OnGsmCellChange(GsmCellChange ie)
        {
            if (ie.IsValid())
            {
                // Must run before any Create call below, so the fallback holds the value from
                // before this cell change; an invalid change later restores it.
                StoreFallback();
                if (!ie.Value.Arfcn.IsValid)
                {
                    CreateOutOfContext(ie.UtcTime);
                    return;
                }

                // Only ARFCNs learned from an earlier system information message are in the map,
                // so a move to a cell not yet heard from is reported as out of context rather than
                // guessed.
                if (m_arfcnToCellSupportMap.ContainsKey(ie.Value.Arfcn))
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

                // An invalid cell change reverts to the value captured on the last valid change,
                // or to out of context if none was valid then.
                RestoreFallback(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called when L3 system information 3 message is decoded.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        private void OnSystemInformation3Message(SystemInformation3 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // GPRS support is read from whether the optional GPRS indicator is present in the rest
            // octets, not from any field value.
            HandleSystemInformationMessage(msg, msg.RestOctets.OptionalGprsInd != null);
        }

        /// <summary>
        /// Called when L3 system information 4 message is decoded.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        private void OnSystemInformation4Message(SystemInformation4 msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandleSystemInformationMessage(msg, msg.RestOctets.valuePart.RestO.OptionalGprsInd != null);
            }
        }

        /// <summary>
        /// Called when L3 system information 7 message is decoded.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        private void OnSystemInformation7Message(SystemInformation7 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            HandleSystemInformationMessage(msg, msg.RestOctets.RestO.OptionalGprsInd != null);
        }

        /// <summary>
        /// Called when L3 system information 8 message is decoded.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        private void OnSystemInformation8Message(SystemInformation8 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            HandleSystemInformationMessage(msg, msg.RestOctets.RestO.OptionalGprsInd != null);
        }

        /// <summary>
        /// Called when L3 system information 13 message is decoded.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        private void OnSystemInformation13Message(SystemInformation13 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A missing SI13 body leaves the current value untouched rather than reporting no GPRS
            // support.
            if (msg.RestOctets.OptionalSI13 == null)
            {
                return;
            }

            // A decoded SI13 body counts as GPRS support on its own; no separate indicator is
            // checked.
            HandleSystemInformationMessage(msg, true);
        }

        /// <summary>
        /// Handles a system information message, adding its BCCH ARFCN and corresponding GPRS support to the
        /// table of ARFCN to GPRS support mappings.
        /// </summary>
        /// <param name="msg">The system information message.</param>
        /// <param name="gprsSupport">Whether the cell has GPRS support.</param>
        private void HandleSystemInformationMessage(DecodedMessage msg, bool gprsSupport)
        {
            if (m_servingBcchArfcn != null && m_servingBcchArfcn.IsValid())
            {
                var arfcn = msg.GetBcchArfcn(m_servingBcchArfcn.Value);
                if (arfcn.IsValid)
                {
                    // Only a message from the serving cell updates the output; messages about
                    // other cells only teach the map for later cell changes.
                    if (arfcn.Equals(m_servingBcchArfcn.Value))
                    {
                        CreateIfChanged(msg.UtcTime, gprsSupport);
                    }

                    AddToMap(arfcn, gprsSupport);
                }
                else
                {
                    // When the message carries no usable ARFCN, it is taken to describe the
                    // serving cell.
                    CreateIfChanged(msg.UtcTime, gprsSupport);
                    AddToMap(m_servingBcchArfcn.Value, gprsSupport);
                }
            }
            else
            {
                // With no valid serving ARFCN yet, nothing is emitted; the map is still filled so
                // a later cell change can use it.
                var arfcn = msg.GetBcchArfcn(null);
                if (arfcn.IsValid)
                {
                    AddToMap(arfcn, gprsSupport);
                }
            }
        }


        /// <summary>
        /// Restores fallback.
        /// </summary>
        /// <param name="time">Time for create</param>
        private void RestoreFallback(UtcTime time)
        {
            if (m_fallbackGprsSupportStored)
            {
                CreateIfChanged(time,m_fallbackGprsSupport);
            }
            else
            {
                CreateOutOfContext(time);
            }
        }

        /// <summary>
        /// Stores current value for fallback
        /// </summary>
        private void StoreFallback()
        {
            // The flag is cleared first so that a value captured on an older cell change is not
            // restored when the current value is missing or invalid.
            m_fallbackGprsSupportStored = false;
            if (LatestGsmCellGprsSupport != null && LatestGsmCellGprsSupport.IsValid())
            {
                m_fallbackGprsSupport = LatestGsmCellGprsSupport.Value;
                m_fallbackGprsSupportStored = true;
            }
        }

        /// <summary>
        /// Add ARFCN with its GsmCell support to mapping table
        /// </summary>
        /// <param name="arfcn">GsmArfcn</param>
        /// <param name="gprsSupport">GprsSupport</param>
        private void AddToMap(GsmArfcn arfcn, bool gprsSupport)
        {
            // A null ARFCN is ignored rather than used as a key, which would throw.
            if (arfcn != null)
            {
                // The indexer overwrites, so the newest message for an ARFCN wins and a repeated
                // ARFCN never throws.
                m_arfcnToCellSupportMap[arfcn] = gprsSupport;
            }
        }
    }
}
