/*
 * Wraps a Uarfcn value. Keys pass only when the base check passes and the Uarfcn reports itself
 * valid, and both readers fall back to null or an empty string otherwise. The contract carries the
 * value as a nullable short from ToInt16, so an absent number travels as null.
 */
using System;
using System.Runtime.CompilerServices;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedSchTimeslotUarfcn : InformationElement<WcdmaScannedSchTimeslotUarfcn, Uarfcn>
    {
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && base.Value.IsValid;
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            // A valid key can still give no number: when ToInt16 returns null, ToInt32 returns
            // null rather than zero.
            Nullable<short> nullable = base.Value.ToInt16();
            if (!nullable.HasValue)
            {
                return null;
            }
            Int32? result = nullable.GetValueOrDefault();
            return result;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return base.Value.ToString();
        }

        protected override global::NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<Int16?>(this, () => base.Value.ToInt16());
        }
    }
}
