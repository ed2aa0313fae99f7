/*
 * Wraps a read-only list of GsmBsic values as an information element and converts its items to
 * integers, text and a transport contract. The per-item hooks `ItemToInt32` and `ItemToString`
 * turn null items into a traced warning plus an empty result (null or ""). `ToContract` hands the
 * contract the `ExtractArray` method, which yields one nullable byte per item in list order.
 * `AsReadOnlyCollection` maps such a byte array back into GsmBsic items when the contract is in
 * context.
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

	public class InformationElementIReadOnlyListGsmBsic<TIe> :
		 InformationElementIReadOnlyList<TIe, GsmBsic>
		 where TIe : InformationElement
   {
     /// <summary>
     /// An entry counts as valid exactly when the base class's `ToInt32` produces a value for that
     /// key and unit.
     /// </summary>
     public override bool IsValid(int key,
                                  Unit unit)
     {
       return this.ToInt32(key,
                           unit).HasValue;
     }

    #region ctors
    protected InformationElementIReadOnlyListGsmBsic(IReadOnlyList<GsmBsic> value,
                                                     InformationElementDescriptor descriptor,
                                                     UtcTime utcTime,
                                                     ProviderCompoundIdentity providerInstanceIdentity)
    : base(value,
           descriptor,
           utcTime,
           providerInstanceIdentity)
    {
    }

    // Written: the constructor with the context flag, as the other list bases have it, for 233's
    // IntersystemGsmNeighborBsic out of context and from its contract; it stood nowhere.
    protected InformationElementIReadOnlyListGsmBsic(IReadOnlyList<GsmBsic> value,
                                                     InformationElementDescriptor descriptor,
                                                     UtcTime utcTime,
                                                     ProviderCompoundIdentity providerInstanceIdentity,
                                                     bool withinContext)
    : base(value,
           descriptor,
           utcTime,
           providerInstanceIdentity,
           withinContext)
    {
    }
    #endregion

    protected override Int32? ItemToInt32(GsmBsic value,
                                          Unit unit)
    {
      // A null item is traced as a warning. A non-null item whose `ToByte` is null returns null
      // without any trace.
      if (value != null)
      {
        Byte? byteValue = value.ToByte();

        if (byteValue != null)
        {
          // The `Byte?` is widened implicitly to `Int32?`, so a byte of 63 comes back as the
          // integer 63.
          return byteValue;
        }
      }
      else
      {
        this.TraceWarning();
      }

      return null;
    }

    protected override String ItemToString(GsmBsic value,
                                           Unit unit)
    {
      if (value == null)
      {
        this.TraceWarning();

        return string.Empty;
      }
      return value.ToString();
    }

    /// <summary>
    /// Sealed so that derived elements all use the same `Byte?[]` contract shape that
    /// `AsReadOnlyCollection` reads back.
    /// </summary>
    protected sealed override InformationElementContract ToContract()
    {
      return new InformationElementContract<Byte?[]>(this,
                                                    this.ExtractArray);
    }

    protected static ReadOnlyCollection<GsmBsic> AsReadOnlyCollection(InformationElementContract<Byte?[]> values)
    {
      // Out of context, no list is rebuilt and the caller gets null.
      if (values.InContext)
      {
        // Order is kept, and null entries become `InvalidValue`. For example, [5, null] yields
        // [GsmBsic(5), GsmBsic.InvalidValue].
        List<GsmBsic> valueList = values.Value.Select(value =>
        {
          if (value == null)
          {
            return GsmBsic.InvalidValue;
          }

          return new GsmBsic(value.Value);
        }).ToList();

        return valueList.AsReadOnly();
      }

      return null;
    }

    private Byte?[] ExtractArray()
    {
      List<Byte?> fieldValues = new List<Byte?>(this.Value.Count);
      // Each entry is the item's `Bsic6Bit`. This can differ from `ToByte`, which `ItemToInt32`
      // uses.
      fieldValues.AddRange(this.Value.Select(item => { return item.Bsic6Bit; }));

      return fieldValues.ToArray();
    }

    /// <summary>
    /// Logs a value-null warning tagged with this element's `Identity`, so the missing item can be
    /// traced to its source.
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
