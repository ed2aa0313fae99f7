/*
 * Defines the roaming status element, whose text is the value's StringValue when valid, and an
 * abstract composer that sends it only on change. The composer records the last sent element in
 * LatestRoamingStatus. CreateIfChanged sends when that element is missing, out of context or
 * different, and CreateOutOfContext sends only while it is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    using NORRIRA.Domain.Refinement.Contract;

    public sealed partial class RoamingStatus : InformationElement<RoamingStatus, RoamingStatusValue>
    {
        #region IInformationElement Members

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (IsValid(key, unit))
            {
                return this.Value.StringValue();
            }

            return string.Empty;
        }
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.RoamingStatus)]
    public abstract class RoamingStatusComposer : Composer
    {
        private RoamingStatus latestRoamingStatus;

        protected void CreateIfChanged(UtcTime utcTime, RoamingStatusValue value)
        {
            // Create and send if no status exists or status has changed, otherwise drop
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRoamingStatus) || LatestRoamingStatus.Value.CompareTo(value) != 0)
            {
                // Example: the last element is in context with a value and the same value arrives
                // again, so they compare equal and nothing is created. After an out-of-context
                // element, that same value is sent again.
                this.LatestRoamingStatus = new RoamingStatus(utcTime, this.ProviderInstanceIdentity, value);
                Send(this.LatestRoamingStatus);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If last roaming status is not null and is still in context we send a new, out of context, roaming status
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRoamingStatus))
            {
                // Storing this element as the last one makes any following CreateIfChanged send a
                // new element, whatever its value.
                this.LatestRoamingStatus = new RoamingStatus(utcTime, this.ProviderInstanceIdentity);
                Send(this.LatestRoamingStatus);
            }
        }

        /// <summary>
        /// The setter is private, so only the two create methods replace the last element and
        /// derived composers just read it.
        /// </summary>
        protected RoamingStatus LatestRoamingStatus
        {
            get
            {
                return latestRoamingStatus;
            }
            private set
            {
                this.latestRoamingStatus = value;
            }
        }
    }
}
