/*
 * Describes the integer EpsPucchGI element. A single shared descriptor rebuilds it from an int?
 * contract and registers one unitless unit whose values span 0 to 1.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.InformationElement;

	[RadioTechnology(RadioTechnology.Sa)]
	[MeasurementCategory(MeasurementCategory.Empty)]
	[MiscCategory(MiscCategory.Protocol)]
	[Group(GroupCategory.None)]
	[SinglePropertyAccessor(PropertyAccessorType.GetSet)]
	[Description(InformationElementIdentity.EpsPucchGI)]
	[ContractType(typeof(InformationElementContract<int?>))]
	public sealed partial class EpsPucchGIDescriptor : ConcreteInformationElementDescriptor<int>
	{
		#region Construction

        /// <summary>
        /// Set once by the static constructor and returned by Instance on every call.
        /// </summary>
        private static readonly EpsPucchGIDescriptor oneAndOnlyInstance;

		static EpsPucchGIDescriptor()
        {
            oneAndOnlyInstance = new EpsPucchGIDescriptor();
        }

		#endregion

		public static EpsPucchGIDescriptor Instance
		{
			get { return oneAndOnlyInstance; }
		}

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			// Casts to the int? contract, not int, matching both ContractType and
			// EpsPucchGI.ToContract; a non-nullable int contract would throw InvalidCastException.
			return new EpsPucchGI((InformationElementContract<int?>) contract);
		}

		protected override void OnAddUnits()
		{
            Add(Unit.Empty, 0, 1, UnitOptions.Default | UnitOptions.Overridden);
		}

		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Same 0 to 1 bounds as OnAddUnits, so change them together.
			unitDescriptor.ValueRange.Set(0, 1);
		}
	}
}
