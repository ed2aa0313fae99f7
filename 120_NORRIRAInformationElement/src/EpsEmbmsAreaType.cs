/*
 * Wraps an EpsEmbmsAreaTypeValue as an information element. ToInt32 returns the numeric value and
 * ToString returns the text from StringValue, but only when IsValid passes; otherwise they return
 * null or an empty string. ToContract packages the element as a nullable-int contract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    public sealed partial class EpsEmbmsAreaType : InformationElement<EpsEmbmsAreaType, EpsEmbmsAreaTypeValue>
    {
        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?) Value : null;
        }

        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override string ToString(int key, Unit unit)
        {
            // An invalid element prints as an empty string, not a placeholder text.
            return IsValid(key, unit) ? Value.StringValue() : string.Empty;
        }

        /// <summary />
        /// <returns />
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int?>(this, base.ToInt32);
        }
    }
}
