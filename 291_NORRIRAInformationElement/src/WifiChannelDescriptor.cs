/*
 * Describes the Wi-Fi channel information element. The contract carries a nullable Int32 array,
 * and the element is read through a collection accessor. The single unit is SpecialValue, bounded
 * to 0 through 255. FromContract rebuilds WifiChannel elements, and the two unit hooks register
 * the unit and apply its range.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    [Description(InformationElementIdentity.WifiChannel)]
    [MiscCategory(MiscCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Wifi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Collection, InformationElementDimensionIdentity.Measurement)]
    public sealed partial class WifiChannelDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Shared instance, created once by the static initializer.
        /// </summary>
        static readonly WifiChannelDescriptor OneAndOnlyInstance = new WifiChannelDescriptor();

        public static WifiChannelDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException unless the contract is
            // InformationElementContract<Int32?[]>.
            return new WifiChannel((InformationElementContract<Int32?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // SpecialValue is the only unit added and is flagged as both default and preferred,
            // with bounds 0 and 255.
            this.Add(Unit.SpecialValue, 0, 255, UnitOptions.Default | UnitOptions.Preferred);
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<Int32> unitDescriptor)
        {
            // Every unit descriptor passed in receives the same 0 to 255 range registered in
            // OnAddUnits, so these two sets of numbers must be kept in step.
            unitDescriptor.ValueRange.Set(0, 255);
        }
    }

}
