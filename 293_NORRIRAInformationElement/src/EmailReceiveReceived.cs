/*
 * Wraps a FileSize amount of received email data as an information element. It converts the amount
 * to a number or text in the requested unit, or gives null or an empty string when the element is
 * not valid for the key and unit.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EmailReceiveReceived : InformationElement<EmailReceiveReceived, FileSize>
    {
        #region -- Interface InformationElement --

        public override double? ToDouble(int key, Unit unit)
        {
            // For example, an invalid element yields null here rather than zero, so callers can
            // tell a missing value from an empty one.
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : String.Empty;
        }

        #endregion
    }
}
