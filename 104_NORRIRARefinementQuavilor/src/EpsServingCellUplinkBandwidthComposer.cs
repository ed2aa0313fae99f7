/*
 * Emits the serving cell's uplink bandwidth from Quavilor LPHY parameter info messages, but only
 * when the message's cell ID matches a known cell. Neighbour cell identity elements arrive through
 * a second receiver and are stored in a field. FindCell reads that field alongside the base
 * class's latest serving cell identity. For a matching message, the bandwidth is mapped through
 * ConvertQuavilorBandwidth, and an unmapped value marks the result out of context.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Quavilor;
    using LteBandwidth = NORRIRA.Decoder.Messages.Quavilor.LteBandwidth;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Reports serving-cell uplink bandwidth from Quavilor LPHY parameter info, but only for a cell
    /// known as the serving cell or a current neighbour.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorLphyParameterInfoMessage)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborCellIdentity)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsServingCellUplinkBandwidthComposer : Shared.EpsServingCellUplinkBandwidthComposer
    {
        /// <summary>
        /// Holds the most recent neighbour list, replaced whole on each update; it stays null until
        /// the first one arrives, so until then only the serving cell can match.
        /// </summary>
        private NORRIRA.InformationElement.EpsNeighborCellIdentity m_epsNeighbours;

        public EpsServingCellUplinkBandwidthComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorLphyParameterInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorLphyParameterInfoMessage), OnQuavilorLphyParameterInfoMessage),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsNeighborCellIdentity>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborCellIdentity), OnEpsNeighborCellIdentity),
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with no stored neighbour list.
            return new EpsServingCellUplinkBandwidthComposer();
        }

        /// <summary>
        /// Returns true when cellId equals the primary cell identity of an in-context serving cell,
        /// or when it appears in a valid neighbour list; the serving cell is checked first.
        /// </summary>
        private bool FindCell(ushort cellId)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity) && LatestEpsServingCellIdentity.PrimaryCellIdentity == cellId)
                return true;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(m_epsNeighbours) && m_epsNeighbours.Value.Contains(cellId))
                return true;
            return false;
        }

        private void OnQuavilorLphyParameterInfoMessage(QuavilorLphyParameterInfoMessage msg)
        {
            // A message that fails to decode or names an unknown cell produces nothing at all, not
            // even an out-of-context result.
            if (msg.TryDecodeMessage() && FindCell(msg.CellId))
            {
                var uplinkBandwidth = ConvertQuavilorBandwidth(msg.UplinkBandwidth);
                if (uplinkBandwidth.HasValue)
                    CreateIfChanged(msg.UtcTime, uplinkBandwidth.Value);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEpsNeighborCellIdentity(NORRIRA.InformationElement.EpsNeighborCellIdentity ie)
        {
            m_epsNeighbours = ie;
        }

        /// <summary>
        /// Maps the six Quavilor bandwidths one to one, for example MHz10 to Bandwidth10MHz; any
        /// other value yields null.
        /// </summary>
        private static EpsBandwidth? ConvertQuavilorBandwidth(LteBandwidth value)
        {
            switch (value)
            {
                case LteBandwidth.MHz1_4:
                    return EpsBandwidth.Bandwidth1p4MHz;
                case LteBandwidth.MHz3:
                    return EpsBandwidth.Bandwidth3MHz;
                case LteBandwidth.MHz5:
                    return EpsBandwidth.Bandwidth5MHz;
                case LteBandwidth.MHz10:
                    return EpsBandwidth.Bandwidth10MHz;
                case LteBandwidth.MHz15:
                    return EpsBandwidth.Bandwidth15MHz;
                case LteBandwidth.MHz20:
                    return EpsBandwidth.Bandwidth20MHz;
                default:
                    return null;
            }
        }
    }
}
