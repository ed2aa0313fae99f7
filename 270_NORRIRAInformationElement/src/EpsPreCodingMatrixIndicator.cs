/*
 * Presents a byte-valued precoding matrix indicator as an int, and as its decimal text, when
 * IsValid accepts the key and unit.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPreCodingMatrixIndicator : InformationElement<EpsPreCodingMatrixIndicator, Byte>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // A rejected key or unit gives null here and string.Empty from ToString.
            if (this.IsValid(key, unit) == false)
                return null; 
            return (Int32?)this.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            var value = ToInt32(key, unit);
            return value.HasValue ? value.ToString() : string.Empty;
        }
    }
}
