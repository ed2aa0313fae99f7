/*
 * Represents a list of NetworkAddress values as an information element and moves it through a
 * string-array contract. ToContract gives the contract the ExtractArray delegate, which emits one
 * string per item: the address text when the item is valid, otherwise an empty string.
 * AsReadOnlyCollection turns such an array back into addresses, mapping empty strings to
 * NetworkAddress.InvalidValue and building a NetworkAddress from each remaining string.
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
	public class InformationElementIReadOnlyListNetworkAddress<TIe>
		: InformationElementIReadOnlyList<TIe, NetworkAddress>
		where TIe : NORRIRA.Domain.Refinement.InformationElement
	{
		#region Methods

		/// <summary>
		/// Only the rendered text decides validity, so an item whose text is empty for the unit is
		/// reported as invalid.
		/// </summary>
		public override bool IsValid(int key, Unit unit)
		{
			return !string.IsNullOrEmpty(ToString(key, unit));
		}

		#endregion


		#region Constructors

		protected InformationElementIReadOnlyListNetworkAddress(IReadOnlyList<NetworkAddress> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
			: base(value, descriptor, utcTime, providerInstanceIdentity)
		{
		}

		protected InformationElementIReadOnlyListNetworkAddress(IReadOnlyList<NetworkAddress> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
			: base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
		{
		}

		#endregion


		#region Methods (InformationElementIReadOnlyList<TIe, NetworkAddress>)

		protected override string ItemToString(NetworkAddress value, Unit unit)
		{
			// A missing address yields a traced warning and empty text, and no exception is
			// raised.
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
		/// Sealed so that derived elements cannot alter how the list is serialized into the
		/// contract.
		/// </summary>
		protected sealed override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			return new InformationElementContract<string[]>(this, ExtractArray);
		}

		#endregion


		#region Methods (Extended)

		protected static ReadOnlyCollection<NetworkAddress> AsReadOnlyCollection(InformationElementContract<string[]> values)
		{
			if (values.InContext)
			{
				// Entries keep their order and count, and each empty string is restored as
				// NetworkAddress.InvalidValue rather than dropped.
				return values.Value.Select(value => string.IsNullOrEmpty(value) ? NetworkAddress.InvalidValue : new NetworkAddress(value)).ToList().AsReadOnly();
			}

			// Without context there is nothing to restore, and null is returned.
			return null;
		}

		#endregion


		#region Methods (Helper)

		private string[] ExtractArray()
		{
			List<string> value = new List<string>(Value.Count);
			// One string is produced per address; an empty string marks an invalid one so it can
			// be recognised on the way back.
			value.AddRange(Value.Select(item => item.IsValid() ? item.ToString() : string.Empty));

			return value.ToArray();
		}

		private void TraceWarning()
		{
			Tracer.Write(TraceCategory.InformationElement, TraceEventType.Warning, "IdentityRepository={0}; Invalid contract item.", Identity);
		}

		#endregion
	}
}
