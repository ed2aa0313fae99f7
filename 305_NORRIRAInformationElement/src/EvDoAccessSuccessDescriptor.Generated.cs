/*
 * Holds the one shared descriptor for the EVDO access success event; the class attributes carry
 * its category, group, radio technology, description identity and property export mode, and
 * callers reach it through Instance.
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
	using NORRIRA.Refinement.Utility.Event.Misc;
	
	
	[Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
	[Refinement.InformationElement.Group(GroupCategory.None)]
	[RadioTechnology(RadioTechnology.RadioTechnologyCdma20001xEvDo)]
	[Description(InformationElementIdentity.Event_EVDO_Access_Success)]
	[Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
	public sealed partial class EvDoAccessSuccessDescriptor: Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		/// <summary>
		/// Assigned once by the static constructor, which runs before Instance is first read, so
		/// every read returns the same object.
		/// </summary>
		private static readonly EvDoAccessSuccessDescriptor OneAndOnlyInstance;
		
		
		public static EvDoAccessSuccessDescriptor Instance 
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
		
		static EvDoAccessSuccessDescriptor()
		{
			OneAndOnlyInstance = new EvDoAccessSuccessDescriptor();
		}
	}
}
