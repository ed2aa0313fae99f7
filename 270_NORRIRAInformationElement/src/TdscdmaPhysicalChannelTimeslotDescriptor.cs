/*
 * Shared descriptor for the Tdscdma physical channel timeslot measurement element. Beyond its
 * attributes, its one job is turning a contract of int[] arrays back into a
 * TdscdmaPhysicalChannelTimeslot. Unlike the spreading factor descriptor, it adds no units and
 * sets no value range.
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
	[ContractType(typeof(InformationElementContract<int[]>))]
	[Description(InformationElementIdentity.TdscdmaPhysicalChannelTimeslotMeasurement)]
	[MultiplePropertyAccessor(PropertyAccessorType.Plain, InformationElementDimensionIdentity.Multiple)]
	public sealed partial class TdscdmaPhysicalChannelTimeslotDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Built once at type initialization and returned by Instance on every call.
		/// </summary>
		private static readonly TdscdmaPhysicalChannelTimeslotDescriptor OneAndOnlyInstance = new TdscdmaPhysicalChannelTimeslotDescriptor();

		public static TdscdmaPhysicalChannelTimeslotDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			// The cast needs an InformationElementContract<int[]>, with non-nullable ints unlike
			// the spreading factor's int?[]. Any other contract type throws InvalidCastException.
			return new TdscdmaPhysicalChannelTimeslot((InformationElementContract<int[]>) contract);
		}
	}
}
