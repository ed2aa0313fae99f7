/*
 * Exposes a per-transport-block list of percentage values that can also be read in a Mantissa
 * unit, together with the type's composer and descriptor. For Mantissa, reads fetch the stored
 * percentage from the base class and pass it through
 * UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw; other units go straight to the base
 * class. The composer builds elements from PercentageValue sequences and sends them. The shared
 * descriptor rebuilds elements from nullable-Double-array contracts, adds the Mantissa unit,
 * colours the 0 to 100 scale, and converts between units through the same converter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
  public sealed partial class WcdmaTransportChannelDownlinkBlockErrorRate :
    InformationElementIReadOnlyListPercentageValue<WcdmaTransportChannelDownlinkBlockErrorRate>
  {
    #region Public Overrides

    /// <summary>
    /// For Mantissa, the percentage reading is fed to the converter. When that reading is null, the
    /// call falls through to the base with Mantissa itself.
    /// </summary>
    public override Nullable<Double> ToDouble(Int32 key, Unit unit)
    {
      if (unit == Unit.Mantissa)
      {
        Double? ber = base.ToDouble(key, Unit.Percentage);
        if (ber.HasValue)
        {
          return UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(ber.Value, Unit.Mantissa);
        }
      }
      return base.ToDouble(key, unit);
    }

    public override String ToString(Int32 key, Unit unit)
    {
      if (unit == Unit.Mantissa)
      {
        Double? ber = base.ToDouble(key, Unit.Percentage);
        if (ber.HasValue)
        {
          Double mantissa = UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(ber.Value, Unit.Mantissa);
          // The int cast truncates toward zero, and the two-section pattern writes an explicit
          // sign: 3.9 becomes "+3" and -2.7 becomes "-2".
          return String.Format(CultureInfo.InvariantCulture, "{0:+#;-#}", (int)mantissa);
        }
      }
      return base.ToString(key, unit);
    }

    #endregion Public Overrides
  }

  [ComposesInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkBlockErrorRate)]
  public abstract class WcdmaTransportChannelDownlinkBlockErrorRateComposer : Composer
  {
    #region Fields

    private WcdmaTransportChannelDownlinkBlockErrorRate latestWcdmaTransportChannelDownlinkBlockErrorRate;

    #endregion Fields

    #region Composition Method Section

    /// <summary>
    /// The element is stored as the latest before Send, so CreateOutOfContext judges from it.
    /// </summary>
    protected void Create(UtcTime utcTime, IEnumerable<PercentageValue> value)
    {
      this.LatestWcdmaTransportChannelDownlinkBlockErrorRate =
        new WcdmaTransportChannelDownlinkBlockErrorRate(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestWcdmaTransportChannelDownlinkBlockErrorRate);
    }

    /// <summary>
    /// Sends a value-less element only when the check on the latest element passes; otherwise
    /// nothing changes.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkBlockErrorRate))
      {
        this.LatestWcdmaTransportChannelDownlinkBlockErrorRate =
          new WcdmaTransportChannelDownlinkBlockErrorRate(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestWcdmaTransportChannelDownlinkBlockErrorRate);
      }
    }

    #endregion Composition Method Section

    #region Properties

    protected WcdmaTransportChannelDownlinkBlockErrorRate LatestWcdmaTransportChannelDownlinkBlockErrorRate
    {
      get
      {
        return this.latestWcdmaTransportChannelDownlinkBlockErrorRate;
      }
      private set
      {
        this.latestWcdmaTransportChannelDownlinkBlockErrorRate = value;
      }
    }

    #endregion Properties
  }

  [Description(InformationElementIdentity.WcdmaTransportChannelDownlinkBlockErrorRate)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  [MeasurementCategory(MeasurementCategory.Common)]
  [Group(GroupCategory.Common)]
  [MiscCategory(MiscCategory.UtraNetwork)]
  [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]
  [MultiplePropertyAccessor(
    PropertyAccessorType.IReadOnlyListElementAtIndex,
    InformationElementDimensionIdentity.TransportBlockIndex)]
  public sealed partial class WcdmaTransportChannelDownlinkBlockErrorRateDescriptor : PercentageDescriptorBase
  {
    #region Static Fields and Properties

    private static readonly WcdmaTransportChannelDownlinkBlockErrorRateDescriptor oneAndOnlyInstance =
      new WcdmaTransportChannelDownlinkBlockErrorRateDescriptor();

    public static WcdmaTransportChannelDownlinkBlockErrorRateDescriptor Instance
    {
      get
      {
        return WcdmaTransportChannelDownlinkBlockErrorRateDescriptor.oneAndOnlyInstance;
      }
    }

    #endregion Static Fields and Properties

    #region DescriptorBase Overrides

    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      // Casts to the nullable-Double-array contract named in ContractType; any other contract type
      // throws InvalidCastException.
      return new WcdmaTransportChannelDownlinkBlockErrorRate((InformationElementContract<Nullable<Double>[]>)informationElementContract);
    }

    protected override void AddAdditionalUnits()
    {
      this.Add(Unit.Mantissa);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 100);
      // The three bands share their edges at 20 and 50 and cover 0 to 100 as green, yellow and
      // red, from lower to higher rates.
      unitDescriptor.ValueRange.AddSubRange(0, 20, Resource.Instance.SignalQuality, Colors.Green);
      unitDescriptor.ValueRange.AddSubRange(20, 50, Resource.Instance.SignalQuality, Colors.Yellow);
      unitDescriptor.ValueRange.AddSubRange(50, 100, Resource.Instance.SignalQuality, Colors.Red);
    }

    /// <summary>
    /// Converts in two steps through the raw value: ConvertToRaw from the source unit, then
    /// ConvertFromRaw into the target unit.
    /// </summary>
    protected override Boolean OnConvertUnit(Double sourceValue, Unit sourceUnit, Unit newUnit, out Double newValue)
    {
      // The out parameter must be assigned on every path. If the second step throws after the
      // first succeeds, newValue still holds this 0.
      newValue = 0;

      try
      {
        Double rawValue = UtranTransportChannelBlockErrorRateConverter.ConvertToRaw(sourceValue, sourceUnit);
        newValue = UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(rawValue, newUnit);

        return true;
      }
      catch (ArgumentException)
      {
      }

      // Only ArgumentException from either step becomes a false result; any other exception
      // propagates to the caller.
      return false;
    }

    #endregion DescriptorBase Overrides
  }
}
