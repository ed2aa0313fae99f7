using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Description of an MMS retrieval failure ratio
  /// </summary>
  [Description(InformationElementIdentity.MmsRetrievalFailureRatio)]
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.String)]
  public sealed class MmsRetrievalFailureRatioDescriptor : DataFailureRatioDescriptor
  {
    /// <summary>
    /// Initializes the one and only instance of this class.
    /// </summary>
    static MmsRetrievalFailureRatioDescriptor()
    {
      m_instance = new MmsRetrievalFailureRatioDescriptor();
    }

    // Prevents a default instance of the <see cref="InformationElementDescriptor" > class from being created.</see>
    private MmsRetrievalFailureRatioDescriptor()
        : base(string.Empty)
    {
        Initialize();
    }

    /// <summary>
    /// Gets the one and only instance of this class.
    /// </summary>
    public static MmsRetrievalFailureRatioDescriptor Instance { get { return m_instance; } }

    private const string InformationElementName = "MmsRetrievalFailureRatio";
    private static readonly MmsRetrievalFailureRatioDescriptor m_instance;
  }
}
