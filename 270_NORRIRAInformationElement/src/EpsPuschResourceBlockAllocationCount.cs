/*
 * Defines an integer count of allocated resource blocks as an element, together with its
 * descriptor and an abstract composer. The element answers integer and text reads only when
 * IsValid accepts the key and unit, and it serializes as a nullable integer contract that the
 * descriptor casts back. The composer stamps each count with the time and provider identity, keeps
 * the latest element and sends it. It sends an element built without a value only while the latest
 * one passes the in-context check.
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

    public sealed partial class EpsPuschResourceBlockAllocationCount : InformationElement<EpsPuschResourceBlockAllocationCount, Int32>
    {
        /// <summary>
        /// Returns the stored count unchanged for any unit that IsValid accepts; no unit conversion
        /// happens here.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
                return Value;

            return null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // InvariantCulture fixes the digits and the negative sign regardless of the current
            // culture, so the text is the same on every machine.
            if (IsValid(key, unit))
                return Value.ToString(CultureInfo.InvariantCulture);

            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Captures Value in a delegate; unlike ToInt32, this path skips the IsValid check.
            return new InformationElementContract<Int32?>(this, () => Value);
        }
    }

    [RadioTechnology(RadioTechnology.FourthGenerationMobile)]
    [MeasurementCategory(MeasurementCategory.Universal)]
    [MiscCategory(MiscCategory.Callout)]
    [Description(InformationElementIdentity.EpsPuschResourceBlockAllocationCount)]
    [Group(GroupCategory.Unknown)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueContainerData)]
    [ContractType(typeof(InformationElementContract<Int32?>))]
    public sealed partial class EpsPuschResourceBlockAllocationCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPuschResourceBlockAllocationCount((InformationElementContract<Int32?>) contract);
        }

        protected override void OnAddUnits()
        {
            // Registers a unitless count bounded 0 to 100000 as the preferred and default unit;
            // keep these bounds equal to the ones in OnPrepareUnit.
            Add(Unit.Unknown, 0, 100000, UnitOptions.AddPreferred | UnitOptions.UseAsInformationElementDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100000);
        }

        private static readonly EpsPuschResourceBlockAllocationCountDescriptor OneAndOnlyInstance;
        public static EpsPuschResourceBlockAllocationCountDescriptor Instance { get { return OneAndOnlyInstance; } }
        static EpsPuschResourceBlockAllocationCountDescriptor()
        {
            OneAndOnlyInstance = new EpsPuschResourceBlockAllocationCountDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsPuschResourceBlockAllocationCount)]
    public abstract class EpsPuschResourceBlockAllocationCountComposer : Composer
    {
        private EpsPuschResourceBlockAllocationCount latestEpsPuschResourceBlockAllocationCount;

        /// <summary>
        /// Sends every value, even one that repeats the latest, because nothing is compared before
        /// the element is replaced.
        /// </summary>
        protected void Create(UtcTime utcTime, Int32 value)
        {
            LatestEpsPuschResourceBlockAllocationCount = new EpsPuschResourceBlockAllocationCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschResourceBlockAllocationCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A latest element is replaced only when it passes the check; otherwise the call
            // neither stores nor sends anything.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPuschResourceBlockAllocationCount))
            {
                LatestEpsPuschResourceBlockAllocationCount = new EpsPuschResourceBlockAllocationCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschResourceBlockAllocationCount);
            }
        }

        protected EpsPuschResourceBlockAllocationCount LatestEpsPuschResourceBlockAllocationCount
        {
            get { return latestEpsPuschResourceBlockAllocationCount; }
            private set { latestEpsPuschResourceBlockAllocationCount = value; }
        }
    }
}
