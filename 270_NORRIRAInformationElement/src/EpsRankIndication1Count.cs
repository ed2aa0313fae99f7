using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Defines an information element that represents EPS data for the number of scheduled EPS Physical Downlink Shared Channel (PDSCH) transmissions with Rank 1.
  /// </summary>
  public sealed partial class EpsRankIndication1Count : InformationElement<EpsRankIndication1Count, int>
  {
    /// <summary>
    /// Converts this instance of EpsRankIndication1Count to Int32.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A nullable Int32 representing this instance.
    /// </returns>
    public override int? ToInt32(int key, Unit unit)
    {
      if (!this.IsValid())
      {
        return null;
      }

      return this.Value;
    }

    /// <summary>
    /// Converts this instance of EpsRankIndication1Count to its equivalent string representation.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A <see cref="string"/> representation of the value.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }
  }

  /// <summary>
  /// Defines an information element descriptor for EPS data for the number of scheduled EPS Physical Downlink Shared Channel (PDSCH) transmissions with Rank 1.
  /// </summary>
  [SinglePropertyAccessor(PropertyAccessorType.GeneralPropertyAccess)]
  [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
  [Description(InformationElementIdentity.EpsRankIndication1Count)]
  [MiscCategory(MiscCategory.General)]
  public sealed partial class EpsRankIndication1CountDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// A static instance of this information element descriptor.
    /// </summary>
    private static readonly EpsRankIndication1CountDescriptor instance;

    /// <summary>
    /// Initializes static members of the <see cref="EpsRankIndication1CountDescriptor"/> class.
    /// </summary>
    static EpsRankIndication1CountDescriptor()
    {
      instance = new EpsRankIndication1CountDescriptor();
    }

    /// <summary>
    /// Gets a static instance of this information element descriptor.
    /// </summary>
    /// <value>
    /// The Instance.
    /// </value>
    public static EpsRankIndication1CountDescriptor Instance
    {
      get
      {
        return instance;
      }
    }
  }
}
