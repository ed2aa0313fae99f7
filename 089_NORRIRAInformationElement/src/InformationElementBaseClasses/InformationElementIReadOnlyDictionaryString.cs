/*
 * Adapts a read-only int-keyed dictionary of strings to the information element base class. Null
 * entries become empty strings and are logged as warnings. For the contract form, the dictionary
 * is handed over as a delegate that copies it. AsReadOnlyDictionary rebuilds a read-only copy from
 * such a contract, or returns null when the contract is out of context.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using Core.Trace;
  using Core.Utilities;
  using DataModel;
  using Domain.Refinement;
  using Domain.Refinement.Contract;
  using Refinement.Contract;
  using Refinement.InformationElement;
  using NORRIRA.IdentityRepository;

  public class InformationElementIReadOnlyDictionaryString<TIe>
    : InformationElementIReadOnlyDictionary<TIe, string> where TIe : InformationElement
  {
    /// <summary>
    /// A key counts as valid only when the element is in context and the base ToString yields a
    /// non-null string for that key.
    /// </summary>
    public override bool IsValid(int key, Unit unit)
    {
      return this.InContext && this.ToString(key, unit) != null;
    }

    protected InformationElementIReadOnlyDictionaryString(IReadOnlyDictionary<int, string> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
      : base(value, descriptor, utcTime, providerInstanceIdentity)
    {
    }

    protected InformationElementIReadOnlyDictionaryString(IReadOnlyDictionary<int, string> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
      : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
    {
    }

    /// <summary>
    /// A null entry is logged and rendered as an empty string, never as null.
    /// </summary>
    protected override string ItemToString(string value, Unit unit)
    {
      if (value != null)
      {
        return value;
      }

      // Log missing value
      this.TraceWarning();

      return string.Empty;
    }

    /// <summary>
    /// The contract gets ExtractDictionary as a delegate, not a finished dictionary.
    /// </summary>
    protected sealed override InformationElementContract ToContract()
    {
      return new InformationElementContract<IDictionary<int, string>>(this, this.ExtractDictionary);
    }

    /// <summary>
    /// Copies the contract's entries, so later changes to the contract's dictionary do not show in
    /// the result.
    /// </summary>
    protected static ReadOnlyDictionary<int, string> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, string>> values)
    {
      if (values.InContext)
      {
        var dictionary = values.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        return dictionary.AsReadOnly();
      }
      // Out of context, this returns null rather than an empty dictionary.
      return default(ReadOnlyDictionary<int, string>);
    }

    /// <summary>
    /// Copies Value into a new dictionary before wrapping it, so the contract cannot reach the
    /// element's own collection.
    /// </summary>
    private IDictionary<int, string> ExtractDictionary()
    {
      return this.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value).AsReadOnly();
    }

    private void TraceWarning()
    {
      Tracer.Write(TraceCategory.IE_VALUE_, TraceEventType.Warning, "InformationElement value of Item property was null, Identity: {0}", this.Identity);
    }
  }
}
