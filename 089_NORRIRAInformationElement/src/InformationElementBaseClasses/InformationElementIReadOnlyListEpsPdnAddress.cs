/*
 * Holds a list of EpsPdnAddress values as an information element and converts it to and from a
 * string-array contract. ToContract passes ExtractArray to the contract as a delegate.
 * ExtractArray writes each valid address as the text of its inner value and each invalid one as an
 * empty string. AsReadOnlyCollection reverses this: empty strings become
 * EpsPdnAddress.InvalidValue, and other strings are wrapped in a NetworkAddress and then an
 * EpsPdnAddress.
 */
#region Using Directives

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using System;

#endregion

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
	public class InformationElementIReadOnlyListEpsPdnAddress<TIe>
		: InformationElementIReadOnlyList<TIe, EpsPdnAddress>
		where TIe : NORRIRA.Domain.Refinement.InformationElement
	{
		#region Methods

		/// <summary>
		/// Validity is judged only by the text for the key and unit: any null or empty result
		/// counts as invalid.
		/// </summary>
		public override bool IsValid(int key, Unit unit)
		{
			return !string.IsNullOrEmpty(ToString(key, unit));
		}

		#endregion


		#region Constructors

		protected InformationElementIReadOnlyListEpsPdnAddress(IReadOnlyList<EpsPdnAddress> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
			: base(value, descriptor, utcTime, providerInstanceIdentity)
		{
		}

		protected InformationElementIReadOnlyListEpsPdnAddress(IReadOnlyList<EpsPdnAddress> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
			: base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
		{
		}

		#endregion


		#region Methods (InformationElementIReadOnlyList<TIe, EpsPdnAddress>)
		
		protected override string ItemToString(EpsPdnAddress value, Unit unit)
		{
			// A null item is logged as a warning and rendered as empty text instead of throwing.
			if (value == null)
			{
				TraceWarning();

				return string.Empty;
			}
			else
			{
				return value.ToString();
			}
		}

		/// <summary>
		/// Sealed, so subclasses cannot change the string-array contract format.
		/// </summary>
		protected sealed override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			return new InformationElementContract<string[]>(this, ExtractArray);
		}

		#endregion


		#region Methods (Extended)

		protected static ReadOnlyCollection<EpsPdnAddress> AsReadOnlyCollection(InformationElementContract<string[]> values)
		{
			if (values.InContext)
			{
				// An empty string marks an item that was invalid when extracted, so it comes back
				// as InvalidValue; for example, an array whose second of two strings is empty
				// yields one address followed by InvalidValue.
				return values.Value.Select(value => string.IsNullOrEmpty(value) ? EpsPdnAddress.InvalidValue : new EpsPdnAddress(new NetworkAddress(value))).ToList().AsReadOnly();
			}

			// Outside a context, callers get null rather than an empty collection.
			return null;
		}
		#endregion


		#region Methods (Helper)

		private string[] ExtractArray()
		{
			// The capacity is the list length because exactly one string is added per item, which
			// keeps the array index-aligned with Value.
			List<string> value = new List<string>(Value.Count);
			value.AddRange(Value.Select(item => item.IsValid() ? item.Value.ToString() : string.Empty));

			return value.ToArray();
		}

		private void TraceWarning()
		{
			Tracer.Write(TraceCategory.InformationElement, TraceEventType.Warning, "IdentityRepository={0}; Invalid contract item.", Identity);
		}

		#endregion
	}
}
