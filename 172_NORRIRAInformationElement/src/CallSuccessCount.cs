/*
 * Defines the successful-call count as an Int32 element whose value is returned unchanged for any
 * unit and formatted with invariant culture, in the same way as the blocked and dropped counts.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;


    public sealed partial class CallSuccessCount : InformationElementInt<CallSuccessCount, Int32>
    {
        protected override Int32? ItemToInt32(Int32 value, Unit unit)
        {
            return value;
        }

        protected override String ItemToString(Int32 value, Unit unit)
        {
            // The output does not depend on culture, so 42 is always "42".
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
