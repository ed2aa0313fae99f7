/*
 * Holds an information element whose value maps integer keys to Distance objects. Lookups and text
 * go through ItemToDouble and ItemToString, which trace a warning for null entries, and ToContract
 * turns the map into plain meter values. AsReadOnlyDictionary rebuilds Distance objects from such
 * a contract, so a value can leave as doubles and come back in meters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
	public class InformationElementIReadOnlyDictionaryDistance<TIe> : InformationElementIReadOnlyDictionary<TIe, Distance> where TIe : NORRIRA.Domain.Refinement.InformationElement
	{
		public override bool IsValid( Int32 key, Unit unit )
		{
			return ToDouble( key, unit ) != null;
		}

		protected InformationElementIReadOnlyDictionaryDistance(
			IReadOnlyDictionary<Int32, Distance> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity )
			:
			base( value, descriptor, utcTime, providerInstanceIdentity )
		{}

		protected InformationElementIReadOnlyDictionaryDistance(
			IReadOnlyDictionary<Int32, Distance> value, InformationElementDescriptor descriptor, UtcTime utcTime,
			ProviderCompoundIdentity providerInstanceIdentity, Boolean withinContext )
			:
			base( value, descriptor, utcTime, providerInstanceIdentity, withinContext )
		{}

		protected override double? ItemToDouble( Distance value, Unit unit )
		{
			// A null entry is not an error here: it is traced as a warning and reported as null,
			// or as an empty string in ItemToString.
			if( value == null )
			{
				TraceWarning();
				return null;
			}

			return value.ToDouble( unit );
		}

		protected override String ItemToString( Distance value, Unit unit )
		{
			if( value == null )
			{
				TraceWarning();
				return String.Empty;
			}

			return value.ToString( unit );
		}

		protected sealed override InformationElementContract ToContract()
		{
			// The contract gets ExtractDictionary as a delegate, so the meter values are built
			// when it is invoked.
			return new InformationElementContract<IDictionary<int, double>>( this, ExtractDictionary );
		}

		protected static ReadOnlyDictionary<int, Distance> AsReadOnlyDictionary( InformationElementContract<IDictionary<int, double>> values )
		{
			if( values.InContext )
			{
				// Every value is read as meters; key 3 sent out as 1500.0 returns as new
				// Distance(1500.0, Unit.Meter).
				var dictionary = values.Value.ToDictionary( kvp => kvp.Key, kvp => new Distance( kvp.Value, Unit.Meter ) );
				return dictionary.AsReadOnly();
			}

			return null;
		}

		private IDictionary<int, double> ExtractDictionary()
		{
			var dictionary = new Dictionary<int, double>();
			// Outside a context the result is an empty dictionary, not null, and entries that are
			// null or have no meter value are dropped, so the contract can hold fewer keys than
			// Value.
			if( InContext )
			{
				foreach( var kvp in Value )
				{
					if( kvp.Value != null )
					{
						var meters = kvp.Value.Meters;
						if( meters.HasValue )
						{
							dictionary.Add( kvp.Key, kvp.Value.Meters.Value );
						}
					}
				}
			}
			return dictionary;
		}

		private void TraceWarning()
		{
			Tracer.Write( TraceCategory.OperationsSupport, TraceEventType.Warning, Texts.UnitCanNotBeConverted, Identity );
		}
	}
}
