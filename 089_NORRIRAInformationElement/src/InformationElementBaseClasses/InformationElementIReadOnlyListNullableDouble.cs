/*
 * Wraps a read-only list of nullable doubles as an information element in which null entries stand
 * for missing readings. Conversion to double passes each entry through unchanged, null included.
 * Text formatting uses the invariant culture and turns null into an empty string. The contract
 * copies the entries, nulls kept, into a `Double?[]`. `AsReadOnlyCollection` turns that array back
 * into a read-only collection when the contract is in context.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
   using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using System.Linq;

  using NORRIRA.Core.Trace;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.InformationElement.ComposerBaseClasses;

  public class InformationElementIReadOnlyListNullableDouble<TIe> :
           InformationElementIReadOnlyList<TIe, Double?>
           where TIe : InformationElement
  {
    public override Boolean IsValid(int key,
                                    Unit unit)
    {
      return this.ToDouble(key,
                           unit).HasValue;
    }

    #region ctor
    protected InformationElementIReadOnlyListNullableDouble(IReadOnlyList<Double?> value,
                                                            InformationElementDescriptor descriptor,
                                                            UtcTime utcTime,
                                                            ProviderCompoundIdentity providerInstanceIdentity)
       : base(value,
              descriptor,
              utcTime,
              providerInstanceIdentity)
    {
    }

    protected InformationElementIReadOnlyListNullableDouble(IReadOnlyList<Double?> value,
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

    /// <summary>
    /// No unit conversion is applied: the stored value is returned for any unit, and a null entry
    /// stays null.
    /// </summary>
    protected override Double? ItemToDouble(Double? value,
                                            Unit unit)
    {
      return value;
    }

    protected override String ItemToString(Double? value,
                                           Unit unit)
    {
      // Invariant formatting keeps the decimal point fixed. For example, 2.5 gives "2.5" even on a
      // culture that writes "2,5".
      if (value.HasValue)
      {
        return string.Format(CultureInfo.InvariantCulture,
                              "{0}",
                              value);
      }
      return string.Empty;
    }

    protected sealed override InformationElementContract ToContract()
    {
      return new InformationElementContract<Double?[]>(this,
                                                       () =>
                                                       {
                                                         // Null entries are copied into the array as they
                                                         // are, so the reader receives the gaps at the same
                                                         // positions.
                                                         return this.Value.ToArray();
                                                       });
    }

    /// <summary>
    /// Without context, null is returned. Otherwise, null entries stay null in the rebuilt
    /// collection rather than being replaced by a marker value.
    /// </summary>
    protected static ReadOnlyCollection<Double?> AsReadOnlyCollection(InformationElementContract<Double?[]> values)
    {
      if (values.InContext)
      {
        return values.Value.ToList().AsReadOnly();
      }
      return null;
    }
  }
}
