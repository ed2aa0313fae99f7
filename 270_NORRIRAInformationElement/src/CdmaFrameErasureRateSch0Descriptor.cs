using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement 
{ 
    /// <summary> 
    /// Description           : 'Frame erasure rate for Sch0',
    /// LongDescription       : 'This description of Frame erasure rate for Sch0 has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37033',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37033,
    /// Guid                 : 'ad4f6d21-620f-4936-9ef3-39949d966e28',
    /// DataTypeKind           : FloatPoint,
    /// PropertyAccessor       : Average,
    /// MessageId              : 5242886
    ///
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Average)]
    [Group(GroupCategory.LAA)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Rf)]
    [MiscCategory(MiscCategory.LowLayer)]
    [Description(InformationElementIdentity.CdmaFrameErasureRateSch0)]
    public sealed partial class CdmaFrameErasureRateSch0Descriptor : CdmaFrameErasureRateDescriptorBase 
    {
        private static readonly CdmaFrameErasureRateSch0Descriptor OneAndOnlyInstance = new CdmaFrameErasureRateSch0Descriptor();

        public static CdmaFrameErasureRateSch0Descriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
