/*
 * Holds the serving location area code as an element. It is valid only when the base checks pass
 * and the code itself reports it is valid. When it is invalid, the number is null and the text is
 * empty. The contract carries the code as a nullable integer.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	
    public sealed partial class ServingLocationAreaCode : InformationElement<ServingLocationAreaCode, LocationAreaCode>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // The code's own IsValid is read only after the base checks pass.
            return base.IsValid(key, unit) ? base.Value.IsValid : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Null means invalid, not zero.
            return !this.IsValid(key, unit) ? (int?)null : this.Value.ToInt32();
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToString() : String.Empty;
        }

        #region IInformationElementContract
        protected override InformationElementContract ToContract()
        {
            return new NORRIRA.Refinement.Contract.InformationElementContract<Int32?>(this, () => this.Value.ToInt32());
        }
        #endregion
    }
}
