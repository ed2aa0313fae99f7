/*
 * Defines the integer element carrying the UTRAN serving cell URA identity and its singleton
 * descriptor. The element reports its value as an int or an invariant-culture string only when
 * IsValid holds for the given key and unit, and packs the value into an int contract. The
 * descriptor rebuilds the element from that contract and declares one unit limited to 0 through
 * 0xffff (65535).
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class UtranServingCellUraIdentity : InformationElement<UtranServingCellUraIdentity, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Gives null rather than 0 when invalid, so a real zero identity stays distinguishable
            // from no value.
            return IsValid(key, unit) ? (int?)Value : null;
        }
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the text the same on every locale, e.g. 4660 never gains a
            // group separator.
            return IsValid(key, unit) ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }
        protected override InformationElementContract ToContract()
        {
            // The value goes in as a delegate rather than being read here.
            return new InformationElementContract<int>(this, () => Value);
        }
    }

	[RadioTechnology(RadioTechnology.Wcdma)]
    [GroupAttribute(GroupCategory.ServingCells)]
    [ContractType(typeof(InformationElementContract<int>))]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [Description(InformationElementIdentity.UtranServingCellUraIdentity)]
    [SinglePropertyAccessor(PropertyAccessorType.Original)]
    public sealed partial class UtranServingCellUraIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once by the static initializer, and Instance always hands back this same object.
        /// </summary>
        private static readonly UtranServingCellUraIdentityDescriptor OneAndOnlyInstance = new UtranServingCellUraIdentityDescriptor();

        public static UtranServingCellUraIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws if the contract is not an int contract, which the ContractType
            // attribute declares.
            return new UtranServingCellUraIdentity((InformationElementContract<int>)informationElementContract);
        }

		protected sealed override void OnAddUnits()
		{
			// These bounds must match the range set in OnPrepareUnit.
			Add(UnitOneAndOnly, 0, 0xffff);
		}

		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 0xffff);
		}
    }
}
