using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
  /// <summary>The maximum actual speed of the downlink rdcch on CDMA IS-856.</summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaRdcchBitrate)]
  public abstract class CdmaRdcchBitrateComposer : Composer
  {
    private CdmaRdcchBitrate m_cdmaRdcchBitrate;
    protected CdmaRdcchBitrate LatestCdmaRdcchBitrate
    {
      get { return m_cdmaRdcchBitrate; }
      private set { m_cdmaRdcchBitrate = value; }
    }

    /// <summary>
    /// Sends on every call, even when the value equals the last one sent, because this element has
    /// no change check. It also brings the element back in context after CreateOutOfContext.
    /// </summary>
    protected void Create(UtcTime utcTime, Throughput value)
    {
      // Instance statically validated
      LatestCdmaRdcchBitrate = new CdmaRdcchBitrate
      (
        utcTime: utcTime,
        providerInstanceIdentity: ProviderInstanceIdentity,
        value: value
      );

      Send(LatestCdmaRdcchBitrate);
    }

    /// <summary>
    /// Sends a value-less instance only if the last one sent carried a value. Nothing is sent
    /// before the first Create or when the element is already out of context.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestCdmaRdcchBitrate != null)
      {
        if (LatestCdmaRdcchBitrate.InContext)
        {
          // Instance statically validated
          LatestCdmaRdcchBitrate = new CdmaRdcchBitrate
          (
            utcTime: utcTime,
            providerInstanceIdentity: ProviderInstanceIdentity
          );

          Send(LatestCdmaRdcchBitrate);
        }
      }
    }
  }

  /// <summary>The maximum actual speed of the downlink rdcch on CDMA IS-856.</summary>
  [Description(InformationElementIdentity.CdmaRdcchBitrate),
   RadioTechnology(RadioTechnology.NR), RadioTechnology(RadioTechnology.NR_FDD_FR1),
   MiscCategory(MiscCategory.CDMA),
   SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Double)]
  public sealed partial class CdmaRdcchBitrateDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<Double>
  {
    private static readonly CdmaRdcchBitrateDescriptor OneAndOnlyInstance = new CdmaRdcchBitrateDescriptor();

    public static CdmaRdcchBitrateDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Adds units, using the Add method.
    /// </summary>
    /// <remarks>
    /// Each implementation must implement this method by calling the <see cref="Add"/>.
    /// </remarks>
    protected override void OnAddUnits()
    {
      // Kilobits per second, 0 to 162600 inclusive.
      Add(Unit.KilobitsPerSecond, 0d, 162600d, NORRIRA.DataModel.UnitOptions.Best);
    }

    /// <summary>
    /// Prepares the unit as specified by the UnitDescriptor.
    /// </summary>
    /// <remarks>
    /// Derived classes have the opportunity to change parameters in Min and Max.
    /// </remarks>
    protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<Double> unitDescriptor)
    {
      // Must match the bounds in OnAddUnits.
      unitDescriptor.ValueRange.Set(0d, 162600d);
    }
  }

  /// <summary>The maximum actual speed of the downlink rdcch on CDMA IS-856.</summary>
  public sealed partial class CdmaRdcchBitrate : InformationElement<CdmaRdcchBitrate, Throughput>
  {
    /// <summary>
    /// Converts the stored Throughput into the requested unit; invalid values give null, not 0.
    /// </summary>
    public override Double? ToDouble(Int32 key, Unit unit)
    {
      if (IsValid())
        return Value.ToDouble(unit);

      return new Double?();
    }

    public override string ToString(Int32 key, Unit unit)
    {
      // Formatting for the requested unit is left to Throughput; invalid values give an empty
      // string.
      return IsValid() ? Value.ToString(unit) : String.Empty;
    }
  }
}
