/*
 * Wraps a read-only list of plain 32-bit integers as an information element. Items pass unchanged
 * to the integer conversion and are written as culture-invariant text. The contract carries a
 * copied `Int32[]` of the list. `AsReadOnlyCollection` rebuilds a read-only collection from that
 * array when the contract is in context and returns null otherwise. Because `Int32` cannot be
 * null, none of the null handling or tracing found in the other list bases appears here.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
   using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using System.Linq;

  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.InformationElement.ComposerBaseClasses;

  public class InformationElementIReadOnlyListInt<TIe> :
           InformationElementIReadOnlyList<TIe, Int32>
           where TIe : InformationElement
  {
    /// <summary>
    /// An entry counts as valid exactly when the base class's `ToInt32` yields a value for that key
    /// and unit.
    /// </summary>
    public override Boolean IsValid(int key,
                                   Unit unit)
    {
      return this.ToInt32(key,
                          unit).HasValue;
    }

    #region ctor
    protected InformationElementIReadOnlyListInt(IReadOnlyList<Int32> value,
                                                        InformationElementDescriptor descriptor,
                                                        UtcTime utcTime,
                                                        ProviderCompoundIdentity providerInstanceIdentity)
       : base(value,
              descriptor,
              utcTime,
              providerInstanceIdentity)
    {
    }

    protected InformationElementIReadOnlyListInt(IReadOnlyList<Int32> value,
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
    /// The unit is ignored, and the stored integer is returned as is.
    /// </summary>
    protected override Int32? ItemToInt32(Int32 value,
                                          Unit unit)
    {
      return value;
    }

    protected override String ItemToString(Int32 value,
                                           Unit unit)
    {
      // The invariant culture keeps the text the same on every machine. For example, -1234 gives
      // "-1234" with no group separators.
      return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// `ToArray` copies the list into a fresh array, so the contract does not share the element's
    /// list instance.
    /// </summary>
    protected sealed override InformationElementContract ToContract()
    {
      return new InformationElementContract<Int32[]>(this,
                                                     () =>
                                                     {
                                                       return this.Value.ToArray();
                                                     });
    }

    /// <summary>
    /// The array is copied into a new list and wrapped read-only. Without context, the result is
    /// null.
    /// </summary>
    protected static ReadOnlyCollection<Int32> AsReadOnlyCollection(InformationElementContract<Int32[]> values)
    {
      if (values.InContext)
      {
        return values.Value.ToList().AsReadOnly();
      }

      return null;
    }
  }
}
