/*
 * Singleton descriptor tagged with the InternalHspaInformation identity, WCDMA radio technology
 * and the technology category. The field is set once at type initialization, and Instance always
 * returns it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{		
	/// <summary>
	/// 32862
	/// </summary>
	[Description(InformationElementIdentity.InternalHspaInformation)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[MiscCategory(MiscCategory.Technology)]
	public sealed partial class InternalHspaInformationDescriptor : InternalInformationElementDescriptor
	{
		/// <summary>
		/// Being readonly, the reference cannot change after the type is initialized.
		/// </summary>
		static readonly InternalHspaInformationDescriptor OneAndOnlyInstance = new InternalHspaInformationDescriptor();
		public static InternalHspaInformationDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
	}	
}
