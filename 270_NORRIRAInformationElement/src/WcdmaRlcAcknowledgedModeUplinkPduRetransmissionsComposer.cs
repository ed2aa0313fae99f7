/*
 * Builds uplink PDU retransmission elements from a read-only collection of percentage values,
 * passes them on with Send and keeps the last element sent. Unlike the id and type composers,
 * InternalCreate does no comparison, so each call creates and sends a new element even when the
 * values repeat. CreateOutOfContext sends one out-of-context element only while the held element
 * is in context. Both methods use the same stored element.
 */
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkPduRetransmissions)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer : Composer
    {
        #region Private Members

        /// <summary>
        /// Null until InternalCreate first runs; CreateOutOfContext reads it to decide whether to
        /// send.
        /// </summary>
        private WcdmaRlcAcknowledgedModeUplinkPduRetransmissions m_Value;

        #endregion

        #region Properties

        protected WcdmaRlcAcknowledgedModeUplinkPduRetransmissions LatestWcdmaRlcAcknowledgedModeUplinkPduRetransmissions
        {
            get
            {
                return this.m_Value;
            }

            private set
            {
                this.m_Value = value;
            }
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// With no change check, two calls with the same percentages send two elements.
        /// </summary>
        protected void InternalCreate(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            LatestWcdmaRlcAcknowledgedModeUplinkPduRetransmissions = new WcdmaRlcAcknowledgedModeUplinkPduRetransmissions(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeUplinkPduRetransmissions);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first InternalCreate, or when the last element sent was
            // already out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkPduRetransmissions))
            {
                LatestWcdmaRlcAcknowledgedModeUplinkPduRetransmissions = new WcdmaRlcAcknowledgedModeUplinkPduRetransmissions(utcTime, this.ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeUplinkPduRetransmissions);
            }
        }
        #endregion
    }
}
