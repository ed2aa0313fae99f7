/*
 * Derives TD-SCDMA neighbor PCCPCH Ec/No by pairing an RSCP element with a carrier RSSI element
 * and subtracting RSSI from RSCP entry by entry. Each value handler stores its input and calls
 * CreateIfReady. That method acts only once both fields are set and emits either a list of ratios
 * or an out-of-context result stamped with the RSCP time. It then clears both fields, so the next
 * pair must arrive afresh. Equipment disconnects, checked against the Tdscdma identity, produce an
 * out-of-context result at once and leave the stored fields alone.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Calculates <see cref="TdscdmaNeighborPccpchEcNo"/>.
    /// </summary>
    /// <remarks>
    /// EcIo = Rscp - RSSI
    /// </remarks>
    [ComposerProducerIdentity(ProducerIdentity.System)]
    [ComposerDependency(InformationElementIdentity.Tdscdma)]
    [ComposerDependency(InformationElementIdentity.TdscdmaNeighborCarrierRssi)]
    [ComposerDependency(InformationElementIdentity.TdscdmaNeighborPccpchRscp)]
    public sealed class TdscdmaNeighborPccpchEcNoComposer : NORRIRA.InformationElement.TdscdmaNeighborPccpchEcNoComposer
    {
        /// <summary>
        /// Each field holds the latest unpaired input of its kind; null means none has arrived
        /// since the last output.
        /// </summary>
        private TdscdmaNeighborPccpchRscp m_ieRscp;
        private TdscdmaNeighborCarrierRssi m_ieRssi;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Tdscdma),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<TdscdmaNeighborPccpchRscp>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaNeighborPccpchRscp),
                    OnTdscdmaNeighborPccpchRscp),
                ComposerTaskBuilder.Receive<TdscdmaNeighborCarrierRssi>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaNeighborCarrierRssi),
                    OnTdscdmaNeighborCarrierRssi));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborPccpchEcNoComposer();
        }

        /// <summary>
        /// Receiving method for <see cref="EquipmentDisconnect"/>.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Receiving method for <see cref="TdscdmaNeighborPccpchRscp"/>.
        /// </summary>
        private void OnTdscdmaNeighborPccpchRscp(TdscdmaNeighborPccpchRscp ie)
        {
            // A second RSCP arriving before any RSSI replaces the first, so only the latest one
            // gets paired.
            m_ieRscp = ie;
            CreateIfReady();
        }

        /// <summary>
        /// Receiving method for <see cref="TdscdmaNeighborCarrierRssi"/>.
        /// </summary>
        private void OnTdscdmaNeighborCarrierRssi(TdscdmaNeighborCarrierRssi ie)
        {
            m_ieRssi = ie;
            CreateIfReady();
        }

        private void CreateIfReady()
        {
            if (m_ieRscp != null && m_ieRssi != null)
            {
                // If either input is out of context, the whole output is out of context, and both
                // branches use the RSCP time.
                if (m_ieRscp.InContext)
                {
                    if (m_ieRssi.InContext)
                    {
                        List<EcIo> values = new List<EcIo>();

                        // There is one output entry per RSCP entry, and RSSI is read at the same
                        // index, so entries are paired by position.
                        for (int i = 0; i < m_ieRscp.Value.Count; ++i)
                        {
                            double? rscp = m_ieRscp.ToDouble(i, m_ieRscp.DefaultUnit);
                            double? rssi = m_ieRssi.ToDouble(i, m_ieRssi.DefaultUnit);

                            double? ecIo = null;
                            // Without a valid RSCP the entry is invalid. Without a valid RSSI, the
                            // entry is invalid as well. For example, RSCP -85 and RSSI -70 give -15.
                            if (rscp != null)
                            {
                                if (rssi != null)
                                    ecIo = rscp.Value - rssi.Value;
                                else
                                    ecIo = null;
                            }

                            // Positive ratios are clamped to 0. For example, RSCP -68 and RSSI -70
                            // give +2, which is stored as 0.
                            if (ecIo != null && ecIo > 0)
                            {
                                ecIo = 0;
                            }

                            if (ecIo != null)
                            {
                                values.Add(new EcIo(ecIo.Value, Unit.PowerRatio));
                            }
                            else
                            {
                                // Invalid entries stay in the list as placeholders so that
                                // positions keep matching the RSCP list.
                                values.Add(EcIo.InvalidValue);
                            }
                        }

                        Create(m_ieRscp.UtcTime, values);
                    }
                    else
                    {
                        CreateOutOfContext(m_ieRscp.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(m_ieRscp.UtcTime);
                }

                // Both fields are cleared after every attempt, including out-of-context ones, so
                // each output uses up one RSCP and one RSSI.
                m_ieRscp = null;
                m_ieRssi = null;
            }
        }
    }
}
