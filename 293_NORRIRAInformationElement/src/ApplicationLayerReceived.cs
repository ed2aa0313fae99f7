/*
 * Exposes a received byte count, held as a FileSize, as a number or text for a requested key and
 * unit. The result is null or empty whenever the base validity check or the FileSize's own
 * validity check fails.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class ApplicationLayerReceived : InformationElement<ApplicationLayerReceived, FileSize>
	{
        public override Double? ToDouble(int key, NORRIRA.DataModel.Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToDouble(unit);
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }
            else
            {
                return String.Empty;
            }
        }

        public override Boolean IsValid(int key, NORRIRA.DataModel.Unit unit)
        {
            // The base check runs first, so Value.IsValid is read only after the key and unit
            // pass.
            if (base.IsValid(key, unit))
            {
                return Value.IsValid;
            }

            return false;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract always carries the value in bytes, whatever unit a caller asks for
            // elsewhere. The lambda reads Value when it is invoked, not when the contract is
            // built.
            return new InformationElementContract<Double?>(this, () => Value.ToDouble(NORRIRA.DataModel.Unit.Byte));
        }
    }
}
