using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// UDP download jitter information element class.
  /// </summary>
  public sealed partial class UdpDownloadJitter : InformationElement<UdpDownloadJitter, Double>
  {
    #region Overridden methods

    /// <summary>
    /// Obtains a numeric representation of this information element using the specified measurement unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit.</param>
    /// <returns>
    /// A <see cref="T:System.Double" /> containing the value of this information element, or null when it is not valid.
    /// </returns>
    public override Double? ToDouble(int key, Unit unit)
    {
      if (IsValid())
      {
        return Value;
      }

      return null;
    }

    /// <summary>
    /// Obtains a string representations of this information element using the specified measurement unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit.</param>
    /// <returns>
    /// A <see cref="T:System.String" /> containing a string representation of this information element.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      return IsValid() ? string.Format(CultureInfo.InvariantCulture, "{0:s}", Value) : string.Empty;
    }

    #endregion
  }

  /// <summary>
  /// Description of a UDP download jitter.
  /// </summary>
  [Description(InformationElementIdentity.UdpDownloadJitter)]
  [MiscCategory(MiscCategory.Quality)]
  [MeasurementCategory(MeasurementCategory.InOut)]
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  public sealed partial class UdpDownloadJitterDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// Initializes the one and only instance of this class.
    /// </summary>
    static UdpDownloadJitterDescriptor()
    {
      m_instance = new UdpDownloadJitterDescriptor();
    }

    /// <summary>
    /// Gets the one and only instance of this class.
    /// </summary>
    public static UdpDownloadJitterDescriptor Instance { get { return m_instance; } }

    private static readonly UdpDownloadJitterDescriptor m_instance;
  }
}
