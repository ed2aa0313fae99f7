using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Defines an information element descriptor for EPS data for the  EPS Physical Downlink Shared Channel (PDSCH) transmissions with Rank 2.
  /// </summary>
  [SinglePropertyAccessor(PropertyAccessorType.GeneralPropertyAccess)]
  [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
  [Description(InformationElementIdentity.EpsRankIndication2Count)]
  [MiscCategory(MiscCategory.General)]
  public sealed partial class EpsRankIndication2CountDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// A static instance of this information element descriptor.
    /// </summary>
    private static readonly EpsRankIndication2CountDescriptor instance;

    /// <summary>
    /// Initializes static members of the <see cref="EpsRankIndication2CountDescriptor"/> class.
    /// </summary>
    static EpsRankIndication2CountDescriptor()
    {
      instance = new EpsRankIndication2CountDescriptor();
    }

    /// <summary>
    /// Gets a static instance of this information element descriptor.
    /// </summary>
    /// <value>
    /// The Instance.
    /// </value>
    public static EpsRankIndication2CountDescriptor Instance
    {
      get
      {
        return instance;
      }
    }
  }
}
