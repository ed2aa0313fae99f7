using System;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
  /// <summary>Forward supplemental channel rate on CDMA.</summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaFschRate)]
  public abstract class CdmaFschRateComposer : Composer
  {
    /// <summary>
    /// Last instance sent, with or without a value; null until the first send.
    /// </summary>
    private CdmaFschRate m_cdmaFschRate;
    protected CdmaFschRate LatestCdmaFschRate
    {
      get { return m_cdmaFschRate; }
      private set { m_cdmaFschRate = value; }
    }

    /// <summary>
    /// Sends one value-less instance to end the current value. Nothing is sent before the first
    /// value, and repeated calls send once until a new value arrives.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestCdmaFschRate != null)
      {
        if (LatestCdmaFschRate.InContext)
        {
          // Instance statically validated
          LatestCdmaFschRate = new CdmaFschRate
          (
            utcTime: utcTime,
            providerInstanceIdentity: ProviderInstanceIdentity
          );

          Send(LatestCdmaFschRate);
        }
      }
    }

    /// <summary>
    /// The same value sent twice is emitted once. After an out-of-context instance the same value
    /// is sent again, so the element comes back in context.
    /// </summary>
    protected void CreateIfChanged(UtcTime utcTime, byte value)
    {
      if (LatestCdmaFschRate == null ||
          LatestCdmaFschRate.InContext == false ||
          LatestCdmaFschRate.Value.CompareTo(value) != 0)
      {
        // Instance statically validated
        LatestCdmaFschRate = new CdmaFschRate
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity,
          value: value
        );

        Send(LatestCdmaFschRate);
      }
    }
  }

  /// <summary>Forward supplemental channel rate on CDMA.</summary>
  [Description(InformationElementIdentity.CdmaFschRate),
   RadioTechnology(RadioTechnology.NR), RadioTechnology(RadioTechnology.NR_FDD_FR1),
   MiscCategory(MiscCategory.CDMA),
   SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.ScalarProperty)]
  public sealed partial class CdmaFschRateDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
  {
    private static readonly CdmaFschRateDescriptor OneAndOnlyInstance = new CdmaFschRateDescriptor();

    public static CdmaFschRateDescriptor Instance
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
      // Native unit only, 0 to 5 inclusive.
      Add(Unit.Native, (byte)0, (byte)5, NORRIRA.DataModel.UnitOptions.Best);
    }

    /// <summary>
    /// Prepares the unit as specified by the UnitDescriptor.
    /// </summary>
    /// <remarks>
    /// Derived classes have the opportunity to change parameters in Min and Max.
    /// </remarks>
    protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
    {
      // Must stay equal to the range in OnAddUnits.
      unitDescriptor.ValueRange.Set((byte)0, (byte)5);
    }
  }

  /// <summary>Forward supplemental channel rate on CDMA.</summary>
  public sealed partial class CdmaFschRate : InformationElement<CdmaFschRate, byte>
  {
    /// <summary>
    /// Invalid values give null, not 0, so they stay distinct from a real rate of 0.
    /// </summary>
    public override Int32? ToInt32(Int32 key, Unit unit)
    {
      if (IsValid())
        return Value;

      return new Int32?();
    }

    public override String ToString(Int32 key, Unit unit)
    {
      return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
    }
  }
}
