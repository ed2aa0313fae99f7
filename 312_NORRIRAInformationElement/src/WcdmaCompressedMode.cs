/*
 * Wraps a boolean compressed-mode flag as an information element. It exposes the flag as 0 or 1
 * for numeric and contract use and as one of two labels for text. An invalid element gives null or
 * an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaCompressedMode : InformationElement<WcdmaCompressedMode, bool> 
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? ConvertToInt32(Value) : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? ConvertToComressedModeString(Value) : string.Empty;
        }

        protected override InformationElementContract ToContract() 
        {
            return new InformationElementContract<int>(
                this, () => ConvertToInt32(Value));
        }
        
        /// <summary>
        /// Maps false to 0 and true to 1. The contract stores this int, which matches the 0 to 1
        /// range the descriptor registers.
        /// </summary>
        private static int ConvertToInt32(bool value)
        {
            if(false == value)
                return 0;

            return 1;
        }

        /// <summary>
        /// Picks one of two lookup results by the flag, so text output depends only on Value and
        /// never on the unit requested in ToString.
        /// </summary>
        private static string ConvertToComressedModeString(bool value) 
        {
            if(value)
            {
                return gnga8s.qfuvok("", 24144);
            }
            else
            {
                return gnga8s.qfuvok("", 37529);
            }
        }
    }
}
