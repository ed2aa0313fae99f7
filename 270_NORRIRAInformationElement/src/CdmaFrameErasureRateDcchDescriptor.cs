using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	///  Description           : 'Frame erasure rate for DCCH',
	///  LongDescription       : 'This description of Frame erasure rate for DCCH has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
	///  IESpec                : '(InformationElementIdentity)37036',
	///  EvolutionStatus       : 'Created',
	///  Category              : 'Measurement',
	///  University            : 'LAA',
	///  File                  : NA,
	///  Identity             :  37036,
	///  Guid                 : 'ff66ba22-65d0-47f6-8dd7-7a145f8dd870',
	///  DataTypeKind           : FloatPoint,
	///  PropertyAccessor       : Average,
	///  MessageId              : 5242886
	///
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Average)]
	[Group(GroupCategory.LAA)]
	[RadioTechnology(RadioTechnology.Cdma1x)]
	[RadioTechnology(RadioTechnology.Evdo)]
	[MeasurementCategory(MeasurementCategory.Rf)]
	[MiscCategory(MiscCategory.LowLayer)]
	[Description(InformationElementIdentity.CdmaFrameErasureRateDcch)]
	public sealed partial class CdmaFrameErasureRateDcchDescriptor : CdmaFrameErasureRateDescriptorBase
	{
		private static readonly CdmaFrameErasureRateDcchDescriptor OneAndOnlyInstance = new CdmaFrameErasureRateDcchDescriptor();

		public static CdmaFrameErasureRateDcchDescriptor Instance { get { return OneAndOnlyInstance; } }
	}
}
