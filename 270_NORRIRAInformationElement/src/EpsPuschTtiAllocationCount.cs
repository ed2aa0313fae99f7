/*
 * Defines a count of allocated transmission time intervals as an integer element, with its
 * descriptor and an abstract composer that subclasses feed. Reads return the raw count, or null
 * and an empty string, depending on whether IsValid accepts the key and unit. The contract carries
 * the count as a nullable integer, and the descriptor rebuilds elements by casting it back. The
 * composer keeps the last element it built, so an element without a value is sent only while that
 * one passes the check.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsPuschTtiAllocationCount : InformationElement<EpsPuschTtiAllocationCount, Int32>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
                return Value;

            return null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // Formats with InvariantCulture so the digits and any sign do not depend on the
            // current culture.
            if (IsValid(key, unit))
                return Value.ToString(CultureInfo.InvariantCulture);

            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The delegate returns Value without going through IsValid, so the contract value does
            // not depend on any key or unit.
            return new InformationElementContract<Int32?>(this, () => Value);
        }
    }

    [RadioTechnology(RadioTechnology.FourthGenerationMobile)]
    [MeasurementCategory(MeasurementCategory.Universal)]
    [MiscCategory(MiscCategory.Callout)]
    [Description(InformationElementIdentity.EpsPuschTtiAllocationCount)]
    [Group(GroupCategory.Unknown)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueContainerData)]
    [ContractType(typeof(InformationElementContract<Int32?>))]
    public sealed partial class EpsPuschTtiAllocationCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException if given anything other than the Int32? contract named
            // in ContractType.
            return new EpsPuschTtiAllocationCount((InformationElementContract<Int32?>) contract);
        }

        protected override void OnAddUnits()
        {
            // The 0 to 1000 bounds are registered here and set again in OnPrepareUnit; change both
            // together.
            Add(Unit.Unknown, 0, 1000, UnitOptions.AddPreferred | UnitOptions.UseAsInformationElementDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        private static readonly EpsPuschTtiAllocationCountDescriptor OneAndOnlyInstance;
        public static EpsPuschTtiAllocationCountDescriptor Instance { get { return OneAndOnlyInstance; } }
        static EpsPuschTtiAllocationCountDescriptor()
        {
            OneAndOnlyInstance = new EpsPuschTtiAllocationCountDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsPuschTtiAllocationCount)]
    public abstract class EpsPuschTtiAllocationCountComposer : Composer
    {
        private EpsPuschTtiAllocationCount latestEpsPuschTtiAllocationCount;

        protected void Create(UtcTime utcTime, Int32 value)
        {
            // There is no change check: each call replaces the latest element and sends it.
            LatestEpsPuschTtiAllocationCount = new EpsPuschTtiAllocationCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschTtiAllocationCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsPuschTtiAllocationCount))
            {
                LatestEpsPuschTtiAllocationCount = new EpsPuschTtiAllocationCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschTtiAllocationCount);
            }
        }

        protected EpsPuschTtiAllocationCount LatestEpsPuschTtiAllocationCount
        {
            get { return latestEpsPuschTtiAllocationCount; }
            private set { latestEpsPuschTtiAllocationCount = value; }
        }
    }
}
