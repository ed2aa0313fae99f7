/*
 * Models the Evdo serving cell channel numbers as an information element holding a read-only list,
 * where the key selects one entry. A composer compares each incoming list with the last sent one
 * through ListComparer, sends a new element on change or after an out-of-context marker, and sends
 * one out-of-context marker when the data becomes obsolete. A singleton descriptor exposes the
 * element with a multiple property accessor over collection aggregates.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using CdmaChannelNumber = Business.CdmaChannelNumber;

    public sealed partial class EvdoChannelNumber
        :
        InformationElement<EvdoChannelNumber, ReadOnlyCollection<CdmaChannelNumber>>
    {
        public override bool IsKeyValid(int key)
        {
            // Adds a bound check so a key at or above the list count is rejected; with three
            // channels, keys 0 to 2 are valid and 3 is not.
            return base.IsKeyValid(key)
                &&
                key < Value.Count;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Returns the selected entry's Value; an invalid key or element gives null.
            return IsValid(key, unit) ? Value[key].Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            var number = ToInt32(key, unit);
            // A null result formats as an empty string, since Nullable ToString returns empty when
            // there is no value.
            return number.ToString();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EvdoServingCell_ChannelNumber)]
    public abstract class EvdoChannelNumberComposer
        :
        Composer
    {
        EvdoChannelNumber latestEvdoChannelNumber;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // if a datasource was uploaded then create
            // the data to mark that the old data is obsolete
            if (LatestEvdoChannelNumber != null && LatestEvdoChannelNumber.InContext)
            {
                LatestEvdoChannelNumber = new EvdoChannelNumber(utcTime, ProviderInstanceIdentity);

                Send(LatestEvdoChannelNumber);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<CdmaChannelNumber> value)
        {
            // A nonzero result from CompareEnumerables means the list differs from the last sent
            // one, so a new element is sent.
            if (LatestEvdoChannelNumber == null || LatestEvdoChannelNumber.InContext == false || ListComparer.CompareEnumerables(LatestEvdoChannelNumber.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EvdoChannelNumber LatestEvdoChannelNumber
        {
            get
            {
                return latestEvdoChannelNumber;
            }
            private set
            {
                latestEvdoChannelNumber = value;
            }
        }

        /// <summary>
        /// Stores the new element before sending it, so the next CreateIfChanged compares against
        /// it.
        /// </summary>
        void Create(UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
        {
            LatestEvdoChannelNumber = new EvdoChannelNumber(
                utcTime,
                ProviderInstanceIdentity,
                value);

            Send(LatestEvdoChannelNumber);
        }
    }

    [MiscCategory(MiscCategory.EpsServingCell)]
    [Description(InformationElementIdentity.EvdoServingCell_ChannelNumber)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Contract, InformationElementDimensionIdentity.CollectionAggregates)]
    public sealed partial class EvdoChannelNumberDescriptor
        :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Shared descriptor created once by the static constructor and returned by Instance.
        /// </summary>
        static readonly EvdoChannelNumberDescriptor instance;

        public static EvdoChannelNumberDescriptor Instance
        {
            get
            {
                return instance;
            }
        }

        static EvdoChannelNumberDescriptor()
        {
            instance = new EvdoChannelNumberDescriptor();
        }
    }
}
