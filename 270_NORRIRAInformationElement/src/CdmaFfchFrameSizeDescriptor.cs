/*
 * Registers the frame-size element's metadata through attributes: an enumerated accessor whose
 * values come from FrameSizeValue, CDMA and CDMA hybrid technology tags, and an inactive
 * measurement category. No unit or value range is set, and one shared instance is built by the
 * static constructor and returned by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes the <see cref="CdmaFfchFrameSize"/> information element.
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Enumerated)]
    [Description( InformationElementIdentity.CdmaFfchFrameSize )]
	[DataModel.RadioTechnology( RadioTechnology.Cdma )]
	[DataModel.RadioTechnology( RadioTechnology.CdmaHybrid )]
	[DataModel.MeasurementCategory( DataModel.MeasurementCategory.Inactive )]
	[Group( GroupCategory.Unspecified )]
	[MiscCategory( MiscCategory.LowLevelDataDescriptors )]
	[ContainedEnumeration( typeof( FrameSizeValue ) )]
	public sealed partial class CdmaFfchFrameSizeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Readonly and assigned only in the static constructor, so Instance always returns this
		/// one object.
		/// </summary>
		private static readonly CdmaFfchFrameSizeDescriptor OneAndOnlyInstance;

		public static CdmaFfchFrameSizeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		static CdmaFfchFrameSizeDescriptor()
		{
			OneAndOnlyInstance = new CdmaFfchFrameSizeDescriptor();
		}
	}
}
