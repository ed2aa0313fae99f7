using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Quavilor;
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
        /// Latest neighbour identity. It is null until the first one arrives and is replaced whole
        /// on each arrival.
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
            return new EpsServingCellUplinkBandwidthComposer();
        }

        /// <summary>
        /// True when cellId is the in-context serving primary cell, or is in the latest valid
        /// neighbour list.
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
            // A message that fails to decode or names an unknown cell emits nothing, not even
            // out-of-context.
            if (msg.TryDecodeMessage() && FindCell(msg.CellId))
            {
                var uplinkBandwidth = ConvertQuavilorBandwidth(msg.UplinkBandwidth);
                // An unmapped bandwidth marks the value out of context, so a stale bandwidth is
                // not kept.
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

        private static EpsBandwidth? ConvertQuavilorBandwidth(LteBandwidth value)
        {
            switch (value)
            {
                case LteBandwidth.B1p4MHz:
                    return EpsBandwidth.B1p4MHz;
                case LteBandwidth.B3MHz:
                    return EpsBandwidth.B3MHz;
                case LteBandwidth.B5MHz:
                    return EpsBandwidth.B5MHz;
                case LteBandwidth.B10MHz:
                    return EpsBandwidth.B10MHz;
                case LteBandwidth.B15MHz:
                    return EpsBandwidth.B15MHz;
                case LteBandwidth.B20MHz:
                    return EpsBandwidth.B20MHz;
                default:
                    return null;
            }
        }
    }
}
