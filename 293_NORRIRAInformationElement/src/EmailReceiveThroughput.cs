/*
 * Wraps a Throughput reading for email receive throughput as an information element. A number or
 * text in the requested unit is given only when the element's key and unit checks pass and the
 * throughput value itself is valid; otherwise the result is null or an empty string.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EmailReceiveThroughput : InformationElement<EmailReceiveThroughput, Throughput>
    {
        #region -- Interface InformationElement --

        /// <summary>
        /// Both conditions must hold: the inherited validity for this key and unit, and the
        /// Throughput value's own validity.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit) && Value.IsValid)
            {
                return true;
            }
            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : String.Empty;
        }

        #endregion
    }
}
