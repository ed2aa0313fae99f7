/*
 * Holds an information element whose value is a read-only list of doubles taken as they are. Items
 * are returned unchanged whatever unit is asked for, text uses the invariant culture, and
 * ToContract and AsReadOnlyCollection carry the list to and from a double array contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
	public class InformationElementIReadOnlyListDouble<TIe> : InformationElementIReadOnlyList<TIe, double> where TIe : NORRIRA.Domain.Refinement.InformationElement
	{
		public override bool IsValid( Int32 key, Unit unit )
		{
			return ToDouble( key, unit ) != null;
		}

		protected InformationElementIReadOnlyListDouble(
			IReadOnlyList<double> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity )
			:
			base( value, descriptor, utcTime, providerInstanceIdentity )
		{}

		protected InformationElementIReadOnlyListDouble(
			IReadOnlyList<double> value, InformationElementDescriptor descriptor, UtcTime utcTime,
			ProviderCompoundIdentity providerInstanceIdentity, Boolean withinContext )
			:
			base( value, descriptor, utcTime, providerInstanceIdentity, withinContext )
		{}

		protected override double? ItemToDouble( double value, Unit unit )
		{
			return value;
		}

		protected override String ItemToString( double value, Unit unit )
		{
			// Invariant formatting keeps the decimal point fixed, so 1.5 is always written as 1.5
			// whatever the current culture.
			return value.ToString( System.Globalization.CultureInfo.InvariantCulture.NumberFormat );
		}

		protected sealed override InformationElementContract ToContract()
		{
			return new InformationElementContract<double[]>(
				this,
				delegate
				{
					// ToArray copies the list into a new array each time the delegate runs, so the
					// contract does not share the read-only list.
					return Value.ToArray();
				}
			);
		}

		protected static ReadOnlyCollection<double> AsReadOnlyCollection( InformationElementContract<double[]> values )
		{
			// Out of context the caller gets null rather than an empty collection; in context the
			// array is copied into a new list before being wrapped.
			return values.InContext ? values.Value.ToList().AsReadOnly() : null;
		}
	}
}
