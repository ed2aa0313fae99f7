/*
 * Wraps a Duration for email receive transfer time as an information element. It gives a number or
 * text in the requested unit when the element is valid for the key and unit, and null or an empty
 * string otherwise.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EmailReceiveTransferTime : InformationElement<EmailReceiveTransferTime, Duration>
    {
        #region -- Interface InformationElement --

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Text output uses the Duration overload that takes an extra argument of 1; numeric
            // output does not.
            return IsValid(key, unit) ? Value.ToString(unit, 1) : String.Empty;
        }

        #endregion
    }
}
