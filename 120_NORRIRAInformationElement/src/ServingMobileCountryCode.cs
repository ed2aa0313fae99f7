/*
 * Holds the serving mobile country code as an element. It is valid only when the base checks pass
 * and the code reports it is valid. The number is read from the code as a 16-bit value and widened
 * to Int32 for ToInt32, while the contract keeps it as a nullable Int16.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	
    public sealed partial class ServingMobileCountryCode : InformationElement<ServingMobileCountryCode, MobileCountryCode>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // The code's own validity is checked only after the base checks pass.
            return base.IsValid(key, unit) ? base.Value.IsValid : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // For example, a 16-bit value of 310 comes back as the Int32 310. An invalid element
            // gives null.
            return this.IsValid(key, unit) ? base.Value.ToInt16() : (Int32?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) == false ? String.Empty : this.Value.ToString();
        }

        #region IInformationElementContract
        protected override InformationElementContract ToContract()
        {
            // The contract keeps the 16-bit type, not the Int32 that ToInt32 returns.
            return new NORRIRA.Refinement.Contract.InformationElementContract<Int16?>(this, () => this.Value.ToInt16());
        }
        #endregion
    }
}
