using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Defines an information element descriptor for EPS data for the number of negatively acknowledged HARQ feedback for the current EPS Physical Downlink Shared Channel (PDSCH) Block corresponding to transport T1.
  /// </summary>
  [SinglePropertyAccessor(PropertyAccessorType.GeneralPropertyAccess)]
  [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
  [Description(InformationElementIdentity.EpsPdschBlockErrorRateTb1NackCount)]
  [MiscCategory(MiscCategory.General)]
  public sealed partial class EpsPdschBlockErrorRateTb1NackCountDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// A static instance of this information element descriptor.
    /// </summary>
    private static readonly EpsPdschBlockErrorRateTb1NackCountDescriptor instance;

    /// <summary>
    /// Initializes static members of the <see cref="EpsPdschBlockErrorRateTb1NackCountDescriptor"/> class.
    /// </summary>
    static EpsPdschBlockErrorRateTb1NackCountDescriptor()
    {
      instance = new EpsPdschBlockErrorRateTb1NackCountDescriptor();
    }

    /// <summary>
    /// Gets a static instance of this information element descriptor.
    /// </summary>
    /// <value>
    /// The Instance.
    /// </value>
    public static EpsPdschBlockErrorRateTb1NackCountDescriptor Instance
    {
      get
      {
        return instance;
      }
    }
  }
}
