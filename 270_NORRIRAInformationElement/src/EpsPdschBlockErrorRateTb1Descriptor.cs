using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// <para>
  /// Defines an information element descriptor.
  /// </para>
  /// <para>
  /// This information element represents the PDSCH Block Error Rate for device transmissions using transport blocks <see cref="NORRIRA.DataModel.TransportBlock.TransportBlock1"/>.
  /// </para>
  /// </summary>
  [SinglePropertyAccessor(PropertyAccessorType.GeneralPropertyAccess)]
  [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
  [Description(InformationElementIdentity.EpsPdschBlockErrorRateTb1)]
  [MiscCategory(MiscCategory.General)]
  public sealed partial class EpsPdschBlockErrorRateTb1Descriptor : PercentageDescriptorBase
  {
    /// <summary>
    /// A static instance of this information element descriptor.
    /// </summary>
    private static readonly EpsPdschBlockErrorRateTb1Descriptor instance;

    /// <summary>
    /// Initializes static members of the <see cref="EpsPdschBlockErrorRateTb1Descriptor"/> class.
    /// </summary>
    static EpsPdschBlockErrorRateTb1Descriptor()
    {
      instance = new EpsPdschBlockErrorRateTb1Descriptor();
    }

    /// <summary>
    /// Gets a static instance of this information element descriptor.
    /// </summary>
    /// <value>
    /// The Instance.
    /// </value>
    public static EpsPdschBlockErrorRateTb1Descriptor Instance
    {
      get
      {
        return instance;
      }
    }
  }
}
