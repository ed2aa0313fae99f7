/*
 * Carries the number of LTE serving cells as a byte, with the descriptor allowing values 0 to 8 in
 * NoUnit. Readers get null or an empty string when the key or unit is not valid. The composer
 * sends a new element on every Create call, unlike a change-checked composer, and sends a
 * valueless element only when the previous one was in context. Contracts move the value as a
 * nullable byte, and FromContract rebuilds the element from that same contract type.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellCount : Refinement.InformationElement.InformationElement<EpsServingCellCount, Byte>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Null, not 0, signals an invalid key or unit, so callers can tell no data from a
            // count of zero.
            if (IsValid(key, unit) == false)
            {
                return null;
            }

            return Value;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            var value = Value;

            // A count of 3 becomes "3".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value when the contract asks for it, not at this call.
            return new InformationElementContract<Byte?>(this, () => Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellCount)]
    public abstract class EpsServingCellCountComposer : Composer
    {
        protected void Create(global::NORRIRA.DataModel.UtcTime utcTime, Byte value)
        {
            // No comparison with the previous count is made, so equal counts are sent again each
            // time.
            LatestEpsServingCellCount = new EpsServingCellCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsServingCellCount);
        }

        protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
        {
            // Only an existing, in-context element triggers the out-of-context send, so repeated
            // calls send it once.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellCount))
            {
                LatestEpsServingCellCount = new EpsServingCellCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellCount);
            }
        }

        protected EpsServingCellCount LatestEpsServingCellCount { get; private set; }
    }

    [Description(InformationElementIdentity.EpsServingCellCount)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.LTE)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.L3L1MeasurementSettings)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.NonDimensional)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Byte?>))]
    public sealed partial class EpsServingCellCountDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        public static EpsServingCellCountDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EpsServingCellCountDescriptor OneAndOnlyInstance;

        static EpsServingCellCountDescriptor()
        {
            OneAndOnlyInstance = new EpsServingCellCountDescriptor();
        }
        
        protected override void OnAddUnits()
        {
            // The range 0 to 8 is the one OnPrepareUnit also sets; changing one without the other
            // leaves them disagreeing.
            Add(Unit.NoUnit, (Byte)0, (Byte)8, UnitOptions.Decrement | UnitOptions.Increment);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((Byte)0, (Byte)8);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not
            // InformationElementContract<Byte?>, the type named in the ContractType attribute.
            return new EpsServingCellCount((InformationElementContract<Byte?>)contract);
        }
    }
}
