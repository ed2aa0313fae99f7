using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// UDP download packetloss information element class.
  /// </summary>
  public sealed partial class UdpDownloadPacketLoss : InformationElement<UdpDownloadPacketLoss, Double>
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
      if (IsValid() == false)
      {
        return null;
      }

      return Value;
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
      return IsValid() ? string.Format(CultureInfo.InvariantCulture, UsageInPercentFormat, Value) : string.Empty;
    }

    private static string UsageInPercentFormat = "{0:N1}%";

    #endregion
  }

  /// <summary>
  /// Description of a UdpDownloadPacketLoss
  /// </summary>
  [Description(InformationElementIdentity.UdpDownloadPacketLoss)]
  [MiscCategory(MiscCategory.Quality)]
  [MeasurementCategory(MeasurementCategory.InOut)]
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  public sealed partial class UdpDownloadPacketLossDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// Initializes the one and only instance of this class.
    /// </summary>
    static UdpDownloadPacketLossDescriptor()
    {
      m_instance = new UdpDownloadPacketLossDescriptor();
    }

    /// <summary>
    /// Gets the one and only instance of this class.
    /// </summary>
    public static UdpDownloadPacketLossDescriptor Instance { get { return m_instance; } }

    private static readonly UdpDownloadPacketLossDescriptor m_instance;
  }
}
