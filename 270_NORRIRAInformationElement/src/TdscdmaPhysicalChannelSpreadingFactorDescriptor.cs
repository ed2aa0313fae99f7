/*
 * Describes the Tdscdma physical channel spreading factor element through one shared descriptor.
 * It rebuilds elements from contracts that carry int?[] arrays. It registers a single unitless
 * unit and gives that unit a value range.
 */
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.LowLevelEvent)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[ContractType(typeof(InformationElementContract<int?[]>))]
	[Description(InformationElementIdentity.TdscdmaPhysicalChannelSpreadingFactor)]
	[MultiplePropertyAccessor(PropertyAccessorType.Plain, InformationElementDimensionIdentity.Multiple)]
	public sealed partial class TdscdmaPhysicalChannelSpreadingFactorDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Created once when the type is initialized, and Instance hands out this same object on
		/// every call.
		/// </summary>
		private static readonly TdscdmaPhysicalChannelSpreadingFactorDescriptor OneAndOnlyInstance = new TdscdmaPhysicalChannelSpreadingFactorDescriptor();

		public static TdscdmaPhysicalChannelSpreadingFactorDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// The contract must really be an InformationElementContract&lt;int?[]&gt;, as the
		/// ContractType attribute declares; any other contract type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new TdscdmaPhysicalChannelSpreadingFactor((InformationElementContract<int?[]>) contract);
		}

		protected override void OnAddUnits()
		{
			// Unit.None is the only unit added, and it is flagged PreferredStatistics.
			Add(Unit.None, UnitOptions.PreferredStatistics);
		}

		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Limits the unit's range to 1 through 16, with Green as its colour.
			unitDescriptor.ValueRange.Set(1, 16, System.Windows.Media.Colors.Green);
		}
	}
}
