/*
 * Reports a fix as valid only when the indicator exists, is in context and its value is not None;
 * null yields false.
 */
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    static class PositionUtility
    {
        internal static bool FixValid(FixIndicator fix)
        {
            if (fix != null && fix.InContext)
            {
                return fix.Value != NORRIRA.Business.Positioning.FixIndicator.None;
            }

            return false;
        }
    }
}
