/*
 * Describes the downlink UARFCNs of the WCDMA active set, and defines the DRC lock states. The
 * singleton descriptor fixes the number unit to 0..16383 and rebuilds an element from a nullable
 * short array contract. The element adds only a keyed lookup on top of its list base class. The
 * composer remembers the last element it sent and sends a new one when ListComparer finds the
 * channel list changed. When data stops, it sends one out-of-context element.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using Contract = NORRIRA.Domain.Refinement.Contract;

    [MeasurementCategory(MeasurementCategory.Communication)]
    [Group(GroupCategory.Category201)]
    [MultiplePropertyAccessor(PropertyAccessorType.Indexer, InformationElementDimensionIdentity.Category201)]
    [MiscCategory(MiscCategory.Value)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink)]
    public sealed partial class WcdmaActiveSetUarfcnDownlinkDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Created once; Instance always returns this object.
        /// </summary>
        private static readonly WcdmaActiveSetUarfcnDownlinkDescriptor OneAndOnlyInstance = new WcdmaActiveSetUarfcnDownlinkDescriptor();

        public static WcdmaActiveSetUarfcnDownlinkDescriptor Instance
        {
            get
            {
                return WcdmaActiveSetUarfcnDownlinkDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Number unit bounds are 0 to 16383; the cast passes the upper bound as a short, the
            // descriptor's value type.
            Add(Unit.NumberUnit, 0, (short)16383, UnitOptions.EnableAccess | UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Keeps the unit's value range equal to the bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 16383);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException for any contract other than the nullable short array
            // form.
            return new WcdmaActiveSetUarfcnDownlink((InformationElementContract<short?[]>)informationElementContract);
        }
    }

    public sealed partial class WcdmaActiveSetUarfcnDownlink : InformationElementIReadOnlyListUarfcn<WcdmaActiveSetUarfcnDownlink>
    {
        public Uarfcn GetUarfcn(int key)
        {
            // Returns null rather than throwing when the key fails IsKeyValid, so callers must
            // check the result.
            return IsKeyValid(key) ? Value[ConvertKey(key)] : null;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink)]
    public abstract class WcdmaActiveSetUarfcnDownlinkComposer : Composer
    {
        private WcdmaActiveSetUarfcnDownlink latestWcdmaActiveSetUarfcnDownlink;

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            // When CompareEnumerables returns 0 against an in-context last element, the lists
            // count as equal and nothing is sent.
            if (IsNotNullAndInContext(LatestWcdmaActiveSetUarfcnDownlink) && ListComparer.CompareEnumerables(LatestWcdmaActiveSetUarfcnDownlink.Value, value) == 0)
            {
                return;
            }

            // Stored before sending, so the next call compares against this list.
            LatestWcdmaActiveSetUarfcnDownlink = new WcdmaActiveSetUarfcnDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaActiveSetUarfcnDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Prevents sending two out-of-context elements in a row, and prevents sending one
            // before any element exists.
            if (IsNotNullAndInContext(LatestWcdmaActiveSetUarfcnDownlink))
            {
                LatestWcdmaActiveSetUarfcnDownlink = new WcdmaActiveSetUarfcnDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaActiveSetUarfcnDownlink);
            }
        }

        protected WcdmaActiveSetUarfcnDownlink LatestWcdmaActiveSetUarfcnDownlink
        {
            get
            {
                return this.latestWcdmaActiveSetUarfcnDownlink;
            }

            private set
            {
                this.latestWcdmaActiveSetUarfcnDownlink = value;
            }
        }
    }

    [SuppressMessage("Microsoft.Design", "CA1008", Justification = "Add a member that has a value of zero with a suggested name of 'None'.")]
    public enum DrcLockState
    {
        /// <summary>
        /// The zero value makes Undefined the result of default(DrcLockState) and the value of any
        /// unset field.
        /// </summary>
        Undefined = 0,
        Locked = 1,
        Variable = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NotLocked = 3,
        Invalid = 4,
    }
}
