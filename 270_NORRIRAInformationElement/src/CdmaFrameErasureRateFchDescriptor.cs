using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement 
{
    /// <summary>
    /// Description           : 'Frame erasure rate for FCH',
    /// LongDescription       : 'This description of Frame erasure rate for FCH has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37034',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37034,
    /// Guid                 : 'e89978a3-pelvavel3-4c8b-b63d-c36b38446470',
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
    [Description(InformationElementIdentity.CdmaFrameErasureRateFch)]
    public sealed partial class CdmaFrameErasureRateFchDescriptor : CdmaFrameErasureRateDescriptorBase
    {
        private static readonly CdmaFrameErasureRateFchDescriptor OneAndOnlyInstance = new CdmaFrameErasureRateFchDescriptor();

        public static CdmaFrameErasureRateFchDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
