/*
 * Generic base for elements whose value is a read-only collection of percentage values. A key
 * picks one entry, and that entry is converted to a number or text in the requested unit.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

#pragma warning disable 436
namespace NORRIRA.InformationElement
{
	public abstract class PdchUtilizationArrayValue<T> : InformationElement<T, System.Collections.ObjectModel.ReadOnlyCollection<PercentageValue>>
		where T : NORRIRA.Domain.Refinement.InformationElement
	{
		public override System.Nullable<System.Double> ToDouble(System.Int32 key, Unit unit)
		{
			// The key is first mapped through ConvertKey and then used as the index into Value.
			// The validity check runs first, so an invalid reading returns null before any index
			// is taken.
			return
				IsValid(key, unit)
				? Value[this.ConvertKey(key)].ToDouble(unit)
				: new Nullable<System.Double>();
		}
		public override System.String ToString(System.Int32 key, Unit unit)
		{
			return
				IsValid(key, unit)
				? Value[this.ConvertKey(key)].ToString(unit)
				: String.Empty;
		}
		/// <summary>
		/// Forwards the descriptor, time, provider identity and context flag to the base, with null
		/// as its first argument. Derived types choose whether the element is in context.
		/// </summary>
		internal PdchUtilizationArrayValue(
			InformationElementDescriptor descriptor,
			UtcTime utcTime,
			ProviderCompoundIdentity providerInstanceIdentity,
			bool inContext)
			: base(
				null, 
				descriptor,
				utcTime,
				providerInstanceIdentity,
				inContext)
		{
		}
	}
}

#pragma warning restore 436
