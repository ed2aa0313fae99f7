using System;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
  /// <summary>Indicates if the CDMA rdcch is enabled by checking DRCLENGTH != 0</summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaRdcchEnabled)]
  public abstract class CdmaRdcchEnabledComposer : Composer
  {
    /// <summary>
    /// Last instance sent; null until the first send.
    /// </summary>
    private CdmaRdcchEnabled m_cdmaRdcchEnabled;
    protected CdmaRdcchEnabled LatestCdmaRdcchEnabled
    {
      get { return m_cdmaRdcchEnabled; }
      private set { m_cdmaRdcchEnabled = value; }
    }

    /// <summary>
    /// Emits at most one value-less instance after each value, and nothing if no value was ever
    /// sent.
    /// </summary>
    protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
    {
      if (LatestCdmaRdcchEnabled != null && LatestCdmaRdcchEnabled.InContext)
      {
        // Instance statically validated
        LatestCdmaRdcchEnabled = new CdmaRdcchEnabled
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity
        );

        Send(LatestCdmaRdcchEnabled);
      }
    }

    /// <summary>
    /// Ordinal comparison is case-sensitive and culture-independent, so a value that differs only
    /// in letter case is sent again. String.Compare treats two nulls as equal, so a repeated null
    /// is not resent.
    /// </summary>
    protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, String value)
    {
      if (LatestCdmaRdcchEnabled == null ||
          LatestCdmaRdcchEnabled.InContext == false ||
          String.Compare(LatestCdmaRdcchEnabled.Value, value, StringComparison.Ordinal) != 0)
      {
        // Instance statically validated
        LatestCdmaRdcchEnabled = new CdmaRdcchEnabled
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity,
          value: value
        );

        Send(LatestCdmaRdcchEnabled);
      }
    }
  }

  /// <summary>Indicates if the CDMA rdcch is enabled.</summary>
  [Description(InformationElementIdentity.CdmaRdcchEnabled),
   RadioTechnology(RadioTechnology.NR), RadioTechnology(RadioTechnology.NR_FDD_FR1),
   MiscCategory(MiscCategory.CDMA),
   SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.String),
   MeasurementCategory(DataModel.MeasurementCategory.Data),
   Group(Domain.Refinement.GroupCategory.Technology)]
  public sealed partial class CdmaRdcchEnabledDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<Refinement.InformationElement.NotApplicable>
  {
    /// <summary>
    /// No units or range are declared here; the descriptor's value type is NotApplicable and the
    /// element carries text.
    /// </summary>
    private static readonly CdmaRdcchEnabledDescriptor OneAndOnlyInstance = new CdmaRdcchEnabledDescriptor();

    public static CdmaRdcchEnabledDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
  }

  /// <summary>Indicates if the CDMA rdcch is enabled.</summary>
  public sealed partial class CdmaRdcchEnabled : InformationElement<CdmaRdcchEnabled, String>
  {
    /// <summary>
    /// Gets a string representation of the value in contained units.
    /// </summary>
    /// <param name="key">Key of information element descriptor member.</param>
    /// <param name="unit">The units that the conversion will be done to.</param>
    /// <returns>The converted value or empty string in case of invalid value.</returns>
    public override String ToString(Int32 key, Unit unit)
    {
      // For a string the culture argument has no effect, and the text is returned as stored.
      if (IsValid())
        return Value.ToString(CultureInfo.InvariantCulture);

      return String.Empty;
    }
  }
}
