/*
 * One shared descriptor for RrcEstablished events on WCDMA FDD. It declares EventContract<int?> as
 * its contract type, which is the shape RrcEstablished.ToContract produces.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	[ContractType(typeof(EventContract<int?>))]
	[Description(InformationElementIdentity.RrcEstablishedIdentity)]
	[RadioTechnology(RadioTechnology.WcdmaFdd)]
	[MiscCategory(MiscCategory.Miscellaneous)]
	[Group(GroupCategory.Group00)]
	[SinglePropertyAccessor(PropertyAccessorType.Readable)]
	public sealed partial class RrcEstablishedDescriptor : EventDescriptor<NotApplicable>
	{
		static readonly RrcEstablishedDescriptor OneAndOnlyInstance = new RrcEstablishedDescriptor();
		public static RrcEstablishedDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Rebuilds an event from its contract. The cast throws InvalidCastException if a contract
		/// of any other type is passed in.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new RrcEstablished((EventContract<int?>) contract);
		}
	}
}
