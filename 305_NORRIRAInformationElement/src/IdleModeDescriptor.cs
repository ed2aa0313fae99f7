/*
 * Declares the idle-mode event descriptor, tagged for GSM, UMTS and LTE, the mobility-information
 * category, ordinary single-property access and no group. Callers reach it only through the one
 * shared Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.IdleMode)]
	[DataModel.RadioTechnology(RadioTechnology.Gsm)]
	[DataModel.RadioTechnology(RadioTechnology.Umts)]
	[DataModel.RadioTechnology(RadioTechnology.Lte)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.MobilityInformation)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	[Group(GroupCategory.None)]
	public sealed partial class IdleModeDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Created once when the type is initialized, so every caller gets this same object.
		/// </summary>
		private static readonly IdleModeDescriptor OneAndOnlyInstance = new IdleModeDescriptor();

		public static IdleModeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
