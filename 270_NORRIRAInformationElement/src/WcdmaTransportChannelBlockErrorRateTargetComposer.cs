using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Use this class as base class for the composer for information element WCDMA transport channel BLER target.
    /// </summary>
    /// <workitem>WI52690 - Create WCDMA TrCH BLER target IE</workitem>
    [ComposesInformationElement(InformationElementIdentity.WcdmaTransportChannelBlockErrorRateTarget)]
    public abstract class WcdmaTransportChannelBlockErrorRateTargetComposer : Composer
    {
        /// <summary>
        /// Gets the latest WCDMA TrCH BLER target.
        /// </summary>
        protected WcdmaTransportChannelBlockErrorRateTarget LatestWcdmaTransportChannelBlockErrorRateTarget
        {
            get;
            private set;
        }

        /// <summary>
        /// Call this method to create and send <see cref="WcdmaTransportChannelBlockErrorRateTarget"/> it the new value differs from the previous value, or if there is no previous value.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelBlockErrorRateTarget) || !((InformationElement<WcdmaTransportChannelBlockErrorRateTarget, IReadOnlyList<PercentageValue>>)LatestWcdmaTransportChannelBlockErrorRateTarget).Value.SequenceEqual(value))
            {
                LatestWcdmaTransportChannelBlockErrorRateTarget = new WcdmaTransportChannelBlockErrorRateTarget(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestWcdmaTransportChannelBlockErrorRateTarget);
            }
        }

        /// <summary>
        /// Call this method to invalidate the <see cref="WcdmaTransportChannelBlockErrorRateTarget"/>.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelBlockErrorRateTarget))
            {
                LatestWcdmaTransportChannelBlockErrorRateTarget = new WcdmaTransportChannelBlockErrorRateTarget(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaTransportChannelBlockErrorRateTarget);
            }
        }
    }
}
