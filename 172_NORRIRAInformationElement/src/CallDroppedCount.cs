/*
 * Defines three call-related elements: a dropped-call count and a drop rate, each with a singleton
 * descriptor, and a call event success rate. The count stores an Int32 that is returned unchanged
 * and formatted with invariant culture, and its descriptor limits the single unit to 0 to 1000.
 * The drop rate and the success rate hold PercentageValue and return null or an empty string when
 * they are not valid, and each sends its value to its contract in percent. The success rate is
 * stricter than the drop rate because it also requires the percentage value itself to be valid.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  [Serializable]
  public sealed partial class CallDroppedCount : InformationElementInt<CallDroppedCount, Int32>
  {
    /// <summary>
    /// No unit conversion is applied; the stored integer is returned as-is.
    /// </summary>
    protected override Int32? ItemToInt32(Int32 value, Unit unit)
    {
      return value;
    }
    protected override String ItemToString(Int32 value, Unit unit)
    {
      // Culture-independent text, so 250 always renders as "250" whatever the machine's locale.
      return value.ToString(CultureInfo.InvariantCulture);
    }
  }
  [Description(IdentityRepository.InformationElementIdentity.CallDroppedCount)]
  [Group(GroupCategory.Call)]
  [MiscCategory(MiscCategory.RefinementTest)]
  [SinglePropertyAccessor(PropertyAccessorType.Int32)]
  [MeasurementCategory(MeasurementCategory.Network)]
  [RadioTechnology(RadioTechnology.LTE)]
  [ContractType(typeof(InformationElementContract<Int32?>))]
  public sealed partial class CallDroppedCountDescriptor : ConcreteInformationElementDescriptor<Int64>
  {
    /// <summary>
    /// The single shared instance, built during type initialization.
    /// </summary>
    private static readonly CallDroppedCountDescriptor OneAndOnlyInstance = new CallDroppedCountDescriptor();
    
    public static CallDroppedCountDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
    {
      // Valid only for contracts carrying an Int32? payload; any other type fails the cast.
      return new CallDroppedCount((InformationElementContract<Int32?>)contract);
    }

    protected override void OnAddUnits()
    {
      // The unit bounds are 0 and 1000, as Int64 to match the descriptor's type parameter.
      Add(Unit._, 0L, 1000L, UnitOptions.UseValueRange);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Int64> unitDescriptor)
    {
      // This must stay equal to the range in OnAddUnits, or the two unit setups disagree.
      unitDescriptor.ValueRange.Set(0L, 1000L);
    }
  }

  [Serializable]
  public sealed partial class CallDropRate : InformationElement<CallDropRate, PercentageValue>
  {
    public override Double? ToDouble(Int32 key, Unit unit)
    {
      // Validity is decided by the inherited IsValid for this element, so an invalid key or unit
      // gives null.
      return IsValid(key, unit)
               ? Value.ToDouble(unit)
               : (Double?)null;
    }

    public override String ToString(Int32 key, Unit unit)
    {
      return IsValid(key, unit)
               ? Value.ToString(unit)
               : String.Empty;
    }


    protected override Domain.Refinement.Contract.InformationElementContract ToContract()
    {
      // Always percent, whatever unit the caller later asks for.
      return new InformationElementContract<Double?>(this, () => Value.ToDouble(Unit.Percentage));
    }
  }

  [Description(IdentityRepository.InformationElementIdentity.CallDropRate)]
  [Group(GroupCategory.Call)]
  [MiscCategory(MiscCategory.RefinementTest)]
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  [MeasurementCategory(MeasurementCategory.Network)]
  [RadioTechnology(RadioTechnology.LTE)]
  [RadioTechnology(RadioTechnology.WCDMA)]
  [ContractType(typeof(InformationElementContract<Double?>))]
  public sealed partial class CallDropRateDescriptor : PercentageDescriptorBase
  {
    /// <summary>
    /// The descriptor carries both LTE and WCDMA RadioTechnology attributes, unlike the count's
    /// descriptor, which carries only LTE.
    /// </summary>
    private static readonly CallDropRateDescriptor OneAndOnlyInstance = new CallDropRateDescriptor();

    public static CallDropRateDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
    {
      // The cast requires the Double? payload that ToContract produces.
      return new CallDropRate((InformationElementContract<Double?>)contract);
    }
  }


  [Serializable]
  public sealed partial class CallEventSuccessRate : InformationElement<CallEventSuccessRate, PercentageValue>
  {
    public override Boolean IsValid(Int32 key, Unit unit)
    {
      return base.IsValid(key, unit) && Value.IsValid;
    }

    public override Double? ToDouble(Int32 key, Unit unit)
    {
      // Goes through the overridden IsValid, so an invalid percentage value also yields null.
      return IsValid(key, unit)
               ? Value.ToDouble(unit)
               : (Double?)null;
    }

    public override String ToString(Int32 key, Unit unit)
    {
      return IsValid(key, unit)
               ? Value.ToString(unit)
               : String.Empty;
    }

    protected override Domain.Refinement.Contract.InformationElementContract ToContract()
    {
      // The contract reads Value in percent; the stricter IsValid is not consulted here.
      return new InformationElementContract<Double?>(this, () => Value.ToDouble(Unit.Percentage));
    }
  }
}
