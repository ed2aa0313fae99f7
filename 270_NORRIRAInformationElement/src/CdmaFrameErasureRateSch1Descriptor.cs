using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement 
{
    /// <summary> 
    /// Description           : 'Frame erasure rate for Sch1',
    /// LongDescription       : 'This description of Frame erasure rate for Sch1 has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37029',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37029,
    /// Guid                 : '8d7adb73-372e-4d34-a46e-71fcf8a68d29',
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
    [Description(InformationElementIdentity.CdmaFrameErasureRateSch1)]
    public sealed partial class CdmaFrameErasureRateSch1Descriptor : CdmaFrameErasureRateDescriptorBase 
    {
        private static readonly CdmaFrameErasureRateSch1Descriptor OneAndOnlyInstance = new CdmaFrameErasureRateSch1Descriptor();

        public static CdmaFrameErasureRateSch1Descriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
