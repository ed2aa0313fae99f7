/*
 * GSM serving BSIC element that is valid when the base checks pass and the BSIC reports itself
 * valid. It converts to a byte-based integer or to a string, and serialises its six-bit BSIC into
 * a byte? contract.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class GsmServingBsic : InformationElement<GsmServingBsic, GsmBsic>
    {
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            return this.Value.IsValid;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // An InvalidOperationException from the validity check or the conversion yields null
            // instead of propagating, so callers get the same result as for an invalid element.
            try
            {
                return this.IsValid() ? this.Value.ToByte() : (int?)null;
            }
            catch (InvalidOperationException)
            {
                return (int?)null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            try
            {
                return this.IsValid() ? this.Value.ToString() : string.Empty;
            }
            catch (InvalidOperationException)
            {
                return string.Empty;
            }
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<byte?>(this, () => this.Value.Bsic6Bit);
        }
    }
}
