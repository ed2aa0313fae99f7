/*
 * Information element wrapping an RRC cell identity, read through three keys: the whole identity,
 * its RNC part or its local cell part. Validity needs both the base check and the identity's own
 * IsValid, and every read returns null or an empty string when that fails. The contract carries
 * the whole identity as a nullable int.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class UtranServingCellRrcCellIdentity : InformationElement<UtranServingCellRrcCellIdentity, RrcCellIdentity>
    {
        /// <summary>
        /// These keys match the three accessor attributes on the descriptor; any other key reads as
        /// null or an empty string.
        /// </summary>
        public const int CompleteKey = 0;
        public const int RNCPartKey = 1;
        public const int LocalPartKey = 2;

        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                // The base check passing is not enough; an identity that reports itself invalid
                // makes every key invalid.
                return Value.IsValid;
            }

            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            switch (key)
            {
                case CompleteKey:
                    return Value.ToInt32();

                case RNCPartKey:
                    return Value.RncPart;

                case LocalPartKey:
                    return Value.LocalCellIdentityPart;

                // An unknown key returns null even though IsValid passed.
                default:
                    return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            string str = string.Empty;

            if (IsValid(key, unit))
            {
                switch (key)
                {
                    case CompleteKey:
                        // The complete identity is written in hexadecimal only, while ToInt32
                        // returns it as an integer, so text and number for this key differ in
                        // base.
                        str = Value.ToString(RrcCellIdentityFormatOption.HexadecimalOnly);
                        break;

                    case RNCPartKey:
                        int? rncPart = Value.RncPart;
                        // A missing part prints as an empty string because ToString on an int?
                        // with no value returns empty.
                        str = rncPart.ToString();
                        break;

                    case LocalPartKey:
                        int? localPart = Value.LocalCellIdentityPart;
                        str = localPart.ToString();
                        break;
                }
            }

            return str;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int?>(this, () => Value.ToInt32());
        }
    }
}
