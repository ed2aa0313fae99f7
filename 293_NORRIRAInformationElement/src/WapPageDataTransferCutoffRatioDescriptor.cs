using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Description of a WAP Page Data Transfer Cutoff Ratio
  /// </summary>
  [Description(InformationElementIdentity.WapPageDataTransferCutoffRatio)]
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.String)]
  public sealed class WapPageDataTransferCutoffRatioDescriptor : DataFailureRatioDescriptor
  {
    /// <summary>
    /// Initializes the one and only instance of this class.
    /// </summary>
    static WapPageDataTransferCutoffRatioDescriptor()
    {
      m_instance = new WapPageDataTransferCutoffRatioDescriptor();
    }

    // Prevents a default instance of the <see cref="InformationElementDescriptor" > class from being created.</see>
    private WapPageDataTransferCutoffRatioDescriptor()
        : base(string.Empty)
    {
        Initialize();
    }

    /// <summary>
    /// Gets the one and only instance of this class.
    /// </summary>
    public static WapPageDataTransferCutoffRatioDescriptor Instance { get { return m_instance; } }

    private const string InformationElementName = "WapPageDataTransferCutoffRatio";
    private static readonly WapPageDataTransferCutoffRatioDescriptor m_instance;
  }
}
