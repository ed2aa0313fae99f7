/*
 * Converts a percentage-valued QPSK rate item into a double or a string for a requested key and
 * unit.
 */
namespace NORRIRA.InformationElement
{
    using System;


    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Refinement.Utility;

    public sealed partial class HsQpskRate : InformationElement<HsQpskRate, PercentageValue>
    {
        /// <summary>
        /// Returns null, not zero, when IsValid rejects the key or unit. ToString below applies the
        /// same check and returns an empty string instead.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
        if(IsValid(key, unit))
        {
        return Value.ToDouble(unit);
        }
        return new Nullable<Double>();
        }
        public override String ToString(int key, Unit unit)
        {
        if(IsValid(key, unit))
        {
        return Value.ToString(unit);
        }
        return String.Empty;
        }
    }
}
