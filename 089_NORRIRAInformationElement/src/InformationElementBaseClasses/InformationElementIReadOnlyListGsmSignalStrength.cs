/*
 * Wraps a read-only list of GsmSignalStrength values as an information element and converts each
 * item to a double or text in a requested unit. Null items produce a traced warning and an empty
 * result (null or ""). The contract is built from `ExtractArray`, which always expresses every
 * item in dBm whatever unit a caller asks for elsewhere. `AsReadOnlyCollection` turns such a
 * nullable-double array back into GsmSignalStrength items, replacing nulls with `InvalidValue`.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;

  using NORRIRA.Business;
  using NORRIRA.Core.Trace;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.InformationElement.ComposerBaseClasses;

	public class InformationElementIReadOnlyListGsmSignalStrength<TIe> :
		 InformationElementIReadOnlyList<TIe, GsmSignalStrength>
		 where TIe : InformationElement
   {
     public override bool IsValid(int key,
                                   Unit unit)
     {
       return this.ToDouble(key,
                            unit).HasValue;
     }

    #region ctor
    protected InformationElementIReadOnlyListGsmSignalStrength(IReadOnlyList<GsmSignalStrength> value,
                                                               InformationElementDescriptor descriptor,
                                                               UtcTime utcTime,
                                                               ProviderCompoundIdentity providerInstanceIdentity)
    : base(value,
           descriptor,
           utcTime,
           providerInstanceIdentity)
    {
    }

    protected InformationElementIReadOnlyListGsmSignalStrength(IReadOnlyList<GsmSignalStrength> value,
                                                               InformationElementDescriptor descriptor,
                                                               UtcTime utcTime,
                                                               ProviderCompoundIdentity providerInstanceIdentity,
                                                               Boolean withinContext)
    : base(value,
           descriptor,
           utcTime,
           providerInstanceIdentity,
           withinContext)
    {
    }
    #endregion

    protected override Double? ItemToDouble(GsmSignalStrength value,
                                            Unit unit)
    {
      if (value == null)
      {
        this.TraceWarning();

        return null;
      }

      return value.ToDouble(unit);
    }

    /// <summary>
    /// Formatting is delegated to the item with the requested unit. Null items give "" after a
    /// trace.
    /// </summary>
    protected override String ItemToString(GsmSignalStrength value,
                                           Unit unit)
    {
      if (value == null)
      {
        this.TraceWarning();

        return string.Empty;
      }

      return value.ToString(unit);
    }

    /// <summary>
    /// Sealed so that every derived element emits the same `Double?[]` contract that
    /// `AsReadOnlyCollection` expects.
    /// </summary>
    protected sealed override InformationElementContract ToContract()
    {
      return new InformationElementContract<Double?[]>(this,
                                                       this.ExtractArray);
    }

    protected static ReadOnlyCollection<GsmSignalStrength> AsReadOnlyCollection(InformationElementContract<Double?[]> values)
    {
      // When the contract is not in context, null is returned instead of a list.
      if (values.InContext)
      {
        // Each non-null double is passed straight to the GsmSignalStrength constructor, and each
        // null becomes `InvalidValue`. For example, [-70.0, null] yields
        // [GsmSignalStrength(-70.0), InvalidValue].
        List<GsmSignalStrength> valueList = values.Value.Select(value =>
        {
          if (value == null)
          {
            return GsmSignalStrength.InvalidValue;
          }

          return new GsmSignalStrength(value.Value);

        }).ToList();

        return valueList.AsReadOnly();
      }

      return null;
    }

    private Double?[] ExtractArray()
    {
      List<Double?> fieldValues = new List<Double?>(this.Value.Count);
      fieldValues.AddRange(this.Value.Select
                                (
                                 item =>
                                    {
                                      // The unit is fixed at dBm here, so the contract array does
                                      // not depend on any unit a caller passed to the conversion
                                      // methods.
                                      return item.ToDouble(Unit.Power_dBm);
                                    }
                                )
                          );      
      return fieldValues.ToArray();
    }

    /// <summary>
    /// Logs a value-null warning tagged with this element's `Identity`.
    /// </summary>
    private void TraceWarning()
    {
      Tracer.Write(TraceCategory.ValueWarning,
                   TraceEventType.Warning,
                   GeneralStrings.WarningComposerValueNull,
                   this.Identity);
    }
  }
}
