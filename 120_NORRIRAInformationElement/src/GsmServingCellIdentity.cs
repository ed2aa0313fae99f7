/*
 * Wraps a GSM cell identity as an information element and checks validity before every read:
 * IsValid needs both the base check and the value's own IsValid. ToInt32 and ToString then yield
 * null or an empty string for an invalid element. ToContract packs the value as a nullable int,
 * and the descriptor's FromContract rebuilds the element from that same
 * InformationElementContract<int?> shape, so the two must match.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	// -- Model --
	public sealed partial class GsmServingCellIdentity : InformationElement<GsmServingCellIdentity, GsmCellIdentity>
	{
		public override bool IsValid(int key, Unit unit)
		{
			// -- Verify argument --

			// -- Main operation --

			if (!base.IsValid(key, unit))
				return false;

			// An element that passes the base check is still invalid when the cell identity itself
			// reports invalid.
			return Value.IsValid;
		}

		public override int? ToInt32(int key, Unit unit)
		{
			// -- Verify argument --

			// -- Main operation --

			if (!IsValid(key, unit) || !Value.IsValid)
				return null;
			return Value.ToInt32();
		}
		public override string ToString(int key, Unit unit)
		{
			// -- Verify argument --

			// -- Main operation --

			if (!IsValid(key, unit))
				return string.Empty;
			return Value.ToString();
		}

		/// <summary>
		/// The lambda reads Value only when the contract asks for it, not when the contract is
		/// built.
		/// </summary>
		protected override InformationElementContract ToContract()
		{
			// -- Main operation --

			// Return as an information element contract for temporary loading an arbitrary value at a certain moment in time.
			return new InformationElementContract<Int32?>(this, () => { return Value.ToInt32(); });
		}
	}

	// -- Metadata --
	// A single integer.
	[Description(InformationElementIdentity.GsmServingCellIdentity)]
    [ContractType(typeof(InformationElementContract<int?>))]
	[MiscCategory(MiscCategory.Network)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[SinglePropertyAccessor(PropertyAccessorType.Temporary)]
    public sealed partial class GsmServingCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Every lookup shares this one descriptor instance, created when the class is first used.
        /// </summary>
        private static readonly GsmServingCellIdentityDescriptor OneAndOnlyInstance = new GsmServingCellIdentityDescriptor();
        public static GsmServingCellIdentityDescriptor Instance { get { return OneAndOnlyInstance; } }

		// Implement abstract methods.
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
		    // The cast throws InvalidCastException if the contract has any other generic shape.
		    return new GsmServingCellIdentity((InformationElementContract<int?>)informationElementContract);
		}
	}
}
