/*
 * Keeps a list of ValueAndString items, each pairing a struct value with text, and exchanges it
 * with a contract shaped as a string-to-value dictionary. ExtractDictionary, given to the contract
 * by ToContract, keys each valid item by its text. It gives each invalid item a numbered key built
 * from InvalidContractItemKey and the default value. AsReadOnlyCollection rebuilds items from such
 * a dictionary and treats any key with that prefix as ValueAndString.InvalidValue.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Workflow.ComponentModel;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using ProviderCompoundIdentity = NORRIRA.IdentityRepository.ProviderCompoundIdentity;

#endregion

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Reviewed. Suppression is OK here.")]
	public abstract class InformationElementIReadOnlyListValueAndString<TIe, TValue>
				: InformationElementIReadOnlyList<TIe, ValueAndString<TValue>>
				where TValue : struct, IComparable<TValue>
				where TIe : NORRIRA.Domain.Refinement.InformationElement
	{
		#region Fields

		/// <summary>
		/// This prefix is the marker for invalid entries in the contract dictionary, so the writer
		/// and the reader must use the same text.
		/// </summary>
		private const string InvalidContractItemKey = "InvalidContractItem";

		#endregion


		#region Methods

		public override bool IsValid(int key, Unit unit)
		{
			return !string.IsNullOrEmpty(ToString(key, unit));
		}

		#endregion


		#region Constructors

		protected InformationElementIReadOnlyListValueAndString(IReadOnlyList<ValueAndString<TValue>> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
			: base(value, descriptor, utcTime, providerInstanceIdentity)
		{
		}

		protected InformationElementIReadOnlyListValueAndString(IReadOnlyList<ValueAndString<TValue>> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
			: base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
		{
		}

		#endregion


		#region Methods (InformationElementIReadOnlyList<TIe, ValueAndString<TValue>>)

		/// <summary>
		/// Sealed; the dictionary shape is shared by every subclass.
		/// </summary>
		protected sealed override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			return new InformationElementContract<IDictionary<string, TValue>>(this, ExtractDictionary);
		}

		#endregion


		#region Methods (Extended)

		protected static ReadOnlyCollection<ValueAndString<TValue>> AsReadOnlyCollection(InformationElementContract<IDictionary<string, TValue>> values)
		{
			if (values.InContext)
			{
				List<ValueAndString<TValue>> items = new List<ValueAndString<TValue>>();

				foreach (KeyValuePair<string, TValue> item in values.Value)
				{
					// The prefix test ignores letter case, so any key beginning with the marker in
					// any casing becomes InvalidValue, whatever its value. Each other key is
					// paired back with its value as a new item.
					items.Add(item.Key.StartsWith(InvalidContractItemKey, StringComparison.OrdinalIgnoreCase) ? ValueAndString<TValue>.InvalidValue : new ValueAndString<TValue>(item.Value, item.Key));
				}

				return items.AsReadOnly();
			}

			// Null signals that the contract was not in context.
			return null;
		}

		#endregion


		#region Methods (Helper)

		private IDictionary<string, TValue> ExtractDictionary()
		{
			Dictionary<string, TValue> items = new Dictionary<string, TValue>();
			// The counter starts at 1 and rises with each invalid item, so these keys never
			// collide with each other. For example, if the second and fourth items are invalid,
			// they get the keys InvalidContractItem1 and InvalidContractItem2.
			int invalidItemKey = 1;

			foreach (ValueAndString<TValue> item in Value)
			{
				TValue? value = item.Value;

				// Both checks are needed: an item may be valid yet hold no value, and that case is
				// stored as invalid instead of reading Value from an empty nullable.
				if (item.IsValid() && value.HasValue)
				{
					// Item texts must be distinct, because Dictionary.Add throws ArgumentException
					// on a repeated key.
					items.Add(item.ToString(), value.Value);
				}
				else
				{
					// default(TValue) only fills the slot; on reading, the prefix alone marks the
					// entry as invalid.
					items.Add(string.Format(CultureInfo.InvariantCulture, "{0}{1}", InvalidContractItemKey, invalidItemKey++), default(TValue));
				}
			}

			return items;
		}

		private void TraceWarning()
		{
			Tracer.Write(TraceCategory.InformationElement, TraceEventType.Warning, "IdentityRepository={0}; Invalid contract item.", Identity);
		}

		#endregion
	}
}
