/*
 * Holds the one shared descriptor for the 1x tuneaway event, tagged with the
 * RadioTechnologyCdma20001xEvDo radio technology, utility category, no group and exported-only
 * property access.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.Utility.Event;
	
	
	[Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
	[Refinement.InformationElement.Group(GroupCategory.None)]
	[RadioTechnology(RadioTechnology.RadioTechnologyCdma20001xEvDo)]
	[Description(InformationElementIdentity.Event_1x_Tuneaway)]
	[Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
	public sealed partial class EvDo1xTuneawayDescriptor: Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		/// <summary>
		/// Assigned in the static constructor, which runs before Instance is first read, so
		/// Instance returns the same object every time.
		/// </summary>
		private static readonly EvDo1xTuneawayDescriptor OneAndOnlyInstance;
		
		
		public static EvDo1xTuneawayDescriptor Instance 
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		
		static EvDo1xTuneawayDescriptor()
		{
			OneAndOnlyInstance = new EvDo1xTuneawayDescriptor();
		}
	}
}
