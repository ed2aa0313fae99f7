/*
 * Holds the boolean MCCH-configured flag and exposes it through the element's key/unit accessors.
 * Integer reads give 1 or 0 and string reads give text. If IsValid rejects the key and unit, the
 * reads give null or an empty string. The contract form is an int? contract fed by ToInt32, which
 * matches the 0..1 range the descriptor declares.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Globalization;
    using Description = Domain.Refinement.DescriptionAttribute;

    //**************************************************************************************************************
 /// <summary>
 /// Describes whether the LTE (EPS) MCCH is configured.
 /// </summary>
 //**************************************************************************************************************
    public sealed partial class EpsMcchConfigured : InformationElement<EpsMcchConfigured, bool>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if(IsValid(key, unit))
            {
                // true maps to 1 and false to 0, the two values inside the descriptor's 0..1
                // range.
                return (Value ? 1 : 0);
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Invariant-culture formatting gives "True" or "False", not the 1/0 that ToInt32
                // returns.
                return Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Passing ToInt32 as the value source means the contract carries the 1/0 form, which
            // is the int? contract type that the descriptor's FromContract casts to.
            return new InformationElementContract<int?>(this, ToInt32);
        }
    }
}
