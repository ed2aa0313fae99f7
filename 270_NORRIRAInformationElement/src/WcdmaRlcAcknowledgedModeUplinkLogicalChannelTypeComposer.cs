/*
 * Builds uplink logical channel type elements from sequences of channel type values, passes them
 * on with Send and keeps the last element sent. InternalCreateIfChanged skips sending when the
 * held element is in context and has the same values in the same order. CreateOutOfContext sends
 * one out-of-context element only while the held element is in context. Subclasses feed the data
 * through these two methods, which share the stored element.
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
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelType)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer : Composer
    {
        #region Private Members

        /// <summary>
        /// Null until the first element is created; the comparisons in both methods are made
        /// against this element.
        /// </summary>
        private WcdmaRlcAcknowledgedModeUplinkLogicalChannelType m_Value;

        #endregion

        #region Properties

        protected WcdmaRlcAcknowledgedModeUplinkLogicalChannelType LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType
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
        /// Values are compared in order, so {A, B} after {A, B} sends nothing while {B, A} creates
        /// and sends a new element.
        /// </summary>
        protected void InternalCreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaRlcLogicalChannelTypeValue> value)
        {
            // When the held element is null or out of context, a new element is always created,
            // whatever its values.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType) &&
                LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType.Value.SequenceEqual(value))
            {
                return;
            }
            // The stored element is replaced before Send, so the next call compares against the
            // element just sent.
            LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType = new WcdmaRlcAcknowledgedModeUplinkLogicalChannelType(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Repeated calls send only once, and a call made before any element exists sends
            // nothing.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType))
            {
                LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType = new WcdmaRlcAcknowledgedModeUplinkLogicalChannelType(utcTime, this.ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeUplinkLogicalChannelType);
            }
        }

        #endregion
    }
}
