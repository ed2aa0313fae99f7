/*
 * Describes the LTE eMBMS area type element to the framework through attributes: a snapshot LTE
 * element read as a single int and carried in int? contracts. A singleton descriptor rebuilds
 * EpsEmbmsAreaType elements from those contracts and registers one default unit with a 0..1 range.
 * A companion extension turns SingleArea and MultipleAreas into display text and any other value
 * into an empty string.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Windows;

    //**************************************************************************************************************
 /// <summary>
 /// Describes the LTE eMBMS area type value.
 /// </summary>
 //**************************************************************************************************************
    [ContractType( typeof( InformationElementContract<int?> ) )]
    [Description(InformationElementIdentity.LteEpsEmbmsAreaType)]
    [Group(GroupCategory.Lte)]
    [MiscCategory(MiscCategory.Snapshot)]
    [ContainedEnumeration(typeof(EpsEmbmsAreaTypeValue))]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.General)]
    public sealed partial class EpsEmbmsAreaTypeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type is initialized, so Instance always hands out this same
        /// object.
        /// </summary>
        private static readonly EpsEmbmsAreaTypeDescriptor OneAndOnlyInstance = new EpsEmbmsAreaTypeDescriptor();

        public static EpsEmbmsAreaTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the int? contract named in the ContractType attribute; a contract
            // of any other type throws InvalidCastException.
            return new EpsEmbmsAreaType((InformationElementContract<int?>)contract);
        }

        protected override void OnAddUnits()
        {
            // The 0 and 1 given here match the range that OnPrepareUnit sets.
            Add(Unit.LinearEmbmsClassID, 0, 1, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Every unit this descriptor prepares gets the same 0..1 range, whichever unit it is.
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }

    public static class EpsEmbmsAreaTypeValueExtensions
    {
        public static string StringValue(this EpsEmbmsAreaTypeValue value)
        {
            switch (value)
            {
                case EpsEmbmsAreaTypeValue.SingleArea:
                    return "Single Area / 1";
                case EpsEmbmsAreaTypeValue.MultipleAreas:
                    return "Multiple Areas / 2";
                default:
                    // Any other value, including an integer cast to the enum that names no member,
                    // yields an empty string instead of throwing.
                    return string.Empty;
            }
        }
    }
}
