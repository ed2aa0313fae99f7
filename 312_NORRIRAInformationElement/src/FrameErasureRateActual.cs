namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using DataModel;

    using Domain.Refinement;

    using Refinement.InformationElement;
    using Refinement.Utility;

    public sealed partial class FrameErasureRateActual : InformationElement<FrameErasureRateActual, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if ( !IsValid(key, unit) )
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }
    }
}
