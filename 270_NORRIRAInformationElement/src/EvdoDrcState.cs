/*
 * Renders an EvdoDrcState element as text. It gives an empty string when the element is not valid
 * and ignores key and unit.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoDrcState : InformationElement<EvdoDrcState, EvdoDrcStateValue>
    {
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return String.Empty;
            }

            // Uses the state value's own ToString, with no unit conversion.
            return Value.ToString();
        }
    }
}
