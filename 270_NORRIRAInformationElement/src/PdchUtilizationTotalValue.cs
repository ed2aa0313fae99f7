/*
 * Generic base for elements holding a single percentage value, converted to text or a number in
 * the requested unit. An invalid element yields an empty string or null.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#pragma warning disable 436
namespace NORRIRA.InformationElement
{
	public abstract class PdchUtilizationTotalValue<T> : InformationElement<T, PercentageValue>
		where T : NORRIRA.Domain.Refinement.InformationElement
	{
		public override System.String ToString(System.Int32 key, Unit unit)
		{
			return
				IsValid(key, unit)
				? Value.ToString(unit)
				: String.Empty;
		}
		public override System.Nullable<System.Double> ToDouble(System.Int32 key, Unit unit)
		{
			return
				IsValid(key, unit)
				? Value.ToDouble(unit)
				: new System.Nullable<System.Double>();
		}
		/// <summary>
		/// Passes null as the first argument and false as the context flag, so derived types cannot
		/// choose whether the element is in context.
		/// </summary>
		internal PdchUtilizationTotalValue(
			InformationElementDescriptor descriptor,
			UtcTime utcTime,
			ProviderCompoundIdentity providerInstanceIdentity)
			: base(
				null,
				descriptor,
				utcTime,
				providerInstanceIdentity,
				false)
		{
		}
	}
}

#pragma warning restore 436
