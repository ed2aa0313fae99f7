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
  /// This information element represents the PDSCH Block Error Rate for device transmissions using transport blocks <see cref="NORRIRA.DataModel.TransportBlock.TransportBlock0"/>.
  /// </para>
  /// </summary>
  [SinglePropertyAccessor(PropertyAccessorType.GeneralPropertyAccess)]
  [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
  [Description(InformationElementIdentity.EpsPdschBlockErrorRateTb0)]
  [MiscCategory(MiscCategory.General)]
  public sealed partial class EpsPdschBlockErrorRateTb0Descriptor : PercentageDescriptorBase
  {
    /// <summary>
    /// A static instance of this information element descriptor.
    /// </summary>
    private static readonly EpsPdschBlockErrorRateTb0Descriptor instance;

    /// <summary>
    /// Initializes static members of the <see cref="EpsPdschBlockErrorRateTb0Descriptor"/> class.
    /// </summary>
    static EpsPdschBlockErrorRateTb0Descriptor()
    {
      instance = new EpsPdschBlockErrorRateTb0Descriptor();
    }

    /// <summary>
    /// Gets a static instance of this information element descriptor.
    /// </summary>
    /// <value>
    /// The Instance.
    /// </value>
    public static EpsPdschBlockErrorRateTb0Descriptor Instance
    {
      get
      {
        return instance;
      }
    }
  }
}
