/*
 * Builds uplink logical channel id elements from byte sequences and passes them on with Send,
 * keeping the last element sent. CreateIfChanged sends a new element only when no in-context
 * element is held or the new bytes differ from it. CreateOutOfContext sends an out-of-context
 * element only while the held element is in context, so repeated calls send it once. Subclasses
 * supply the data and call these methods, and both methods read and replace the same stored
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdComposer : Composer
    {
        #region Private Members

        /// <summary>
        /// The last element sent; it stays null until the first element has been created.
        /// </summary>
        private WcdmaRlcAcknowledgedModeUplinkLogicalChannelId m_Value;

        #endregion

        #region Properties

        protected WcdmaRlcAcknowledgedModeUplinkLogicalChannelId LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId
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
        /// Bytes are compared in order with SequenceEqual, so {1, 2} after {1, 2} sends nothing
        /// while {2, 1} sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // A held element that is null or out of context always leads to a new element, even if
            // its bytes match.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId) && 
                LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.Value.SequenceEqual(value))
            {
                return;
            }

            // The stored element is replaced before Send, so the next comparison uses the element
            // just sent.
            LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId = new WcdmaRlcAcknowledgedModeUplinkLogicalChannelId(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been created yet, or when the last one sent was
            // already out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId)) 
            {
                LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId = new WcdmaRlcAcknowledgedModeUplinkLogicalChannelId(utcTime, this.ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId);
            }
        }

        #endregion
    }
}
