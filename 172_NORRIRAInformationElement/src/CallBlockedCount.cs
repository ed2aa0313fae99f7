/*
 * Defines two call-blocking elements, each with a singleton descriptor: a blocked-call count
 * holding an Int32 and a block rate holding a PercentageValue. Each descriptor carries the
 * element's classification attributes and rebuilds the element from a contract by casting it to
 * the matching nullable payload type. The count's descriptor registers one unit bounded to 0 to
 * 1000. The rate reports null or an empty string whenever the key and unit are not valid, and its
 * contract always carries the value in percent.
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
  public sealed partial class CallBlockedCount : InformationElementInt<CallBlockedCount, Int32>
  {
    /// <summary>
    /// The unit parameter is ignored, so the stored integer comes back unchanged for any unit.
    /// </summary>
    protected override Int32? ItemToInt32(Int32 value, Unit unit)
    {
      return value;
    }
    protected override String ItemToString(Int32 value, Unit unit)
    {
      // Invariant culture makes the text independent of the machine's culture settings, so a count
      // of 1000 always prints as "1000".
      return value.ToString(CultureInfo.InvariantCulture);
    }
  }
  [Description(IdentityRepository.InformationElementIdentity.CallBlockedCount)]
  [Group(GroupCategory.Call)]
  [MiscCategory(MiscCategory.RefinementTest)]
  [SinglePropertyAccessor(PropertyAccessorType.Int32)]
  [MeasurementCategory(MeasurementCategory.Network)]
  [RadioTechnology(RadioTechnology.LTE)]
  [ContractType(typeof(InformationElementContract<Int32?>))]
  public sealed partial class CallBlockedCountDescriptor : ConcreteInformationElementDescriptor<Int64>
  {
    /// <summary>
    /// Created once during type initialization; Instance returns this same object on every call.
    /// </summary>
    private static readonly CallBlockedCountDescriptor OneAndOnlyInstance = new CallBlockedCountDescriptor();
    
    public static CallBlockedCountDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
    {
      // The cast matches the ContractType attribute above; a contract with a different payload
      // type throws InvalidCastException here.
      return new CallBlockedCount((InformationElementContract<Int32?>)contract);
    }

    protected override void OnAddUnits()
    {
      // The 0 to 1000 bounds here are repeated in OnPrepareUnit, so a change to the range must be
      // made in both places.
      Add(Unit._, 0L, 1000L, UnitOptions.UseValueRange);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Int64> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0L, 1000L);
    }
  }
  [Serializable]
  public sealed partial class CallBlockRate : InformationElement<CallBlockRate, PercentageValue>
  {
      public override Double? ToDouble(Int32 key, Unit unit)
      {
          // An invalid key or unit yields null rather than a number, so callers can tell an absent
          // value from 0 percent.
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
          return new InformationElementContract<Double?>(this, () => Value.ToDouble(Unit.Percentage));
      }
  }
  [Description(IdentityRepository.InformationElementIdentity.CallBlockRate)]
  [Group(GroupCategory.Call)]
  [MiscCategory(MiscCategory.RefinementTest)]
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  [MeasurementCategory(MeasurementCategory.Network)]
  [RadioTechnology(RadioTechnology.LTE)]
  [ContractType(typeof(InformationElementContract<Double?>))]
  public sealed partial class CallBlockRateDescriptor : PercentageDescriptorBase
  {
    private static readonly CallBlockRateDescriptor OneAndOnlyInstance = new CallBlockRateDescriptor();
    public static CallBlockRateDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
    {
      // Expects the Double? payload produced by ToContract above, not the Int32? payload used by
      // the count.
      return new CallBlockRate((InformationElementContract<Double?>)contract);
    }
  }
}
