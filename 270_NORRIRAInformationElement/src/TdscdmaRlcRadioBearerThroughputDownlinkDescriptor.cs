/*
 * Shared descriptor for the Tdscdma RLC radio bearer downlink throughput element, built on
 * ThroughputDescriptorBase. It restores elements from contracts of double?[] arrays and fixes the
 * value range of each unit it prepares. The MultiplePropertyAccessor attribute keys its values by
 * RLC radio bearer.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.LowLevelEvent)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[ContractType(typeof(InformationElementContract<double?[]>))]
	[Description(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlink)]
	[MultiplePropertyAccessor(PropertyAccessorType.RawThroughput, InformationElementDimensionIdentity.RlcRadioBearer)]
	public sealed partial class TdscdmaRlcRadioBearerThroughputDownlinkDescriptor : ThroughputDescriptorBase
	{
		/// <summary>
		/// The single instance, created at type initialization and always returned by Instance.
		/// </summary>
		private static readonly TdscdmaRlcRadioBearerThroughputDownlinkDescriptor OnlyInstance = new TdscdmaRlcRadioBearerThroughputDownlinkDescriptor();

		public static TdscdmaRlcRadioBearerThroughputDownlinkDescriptor Instance
		{
			get
			{
				return OnlyInstance;
			}
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			// Requires an InformationElementContract<double?[]>; a contract of any other type
			// makes the cast throw InvalidCastException.
			return new TdscdmaRlcRadioBearerThroughputDownlink((InformationElementContract<double?[]>) informationElementContract);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// Sets the range to 0 through 2500 as given for every unit. It does not convert from a
			// fixed unit as the total throughput descriptors do, and it does not call the base
			// OnPrepareUnit.
			unitDescriptor.ValueRange.Set(0.0, 2500.0, System.Windows.Media.Colors.Green);
		}
	}
}
