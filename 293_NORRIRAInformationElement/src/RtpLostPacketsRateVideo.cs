/*
 * Video RTP lost-packets rate element holding a PercentageValue. It is turned into a number or
 * text in a requested unit and sent in percent.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    // We must create an explicit class here since we need to associate data with the InformationElement type.
    public sealed partial class RtpLostPacketsRateVideo : InformationElement<RtpLostPacketsRateVideo, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {            
            // Out of context yields null; otherwise the conversion into the requested unit is left
            // to PercentageValue.
            if (InContext) return Value.ToDouble(unit);

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Out of context yields an empty string rather than null.
            if (InContext) return Value.ToString(unit);
            else           return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract always carries the value in percent. It is passed as a delegate, so the
            // value is read only when the delegate is invoked.
            return new InformationElementContract<double?>(this, () =>
            {
                return Value.ToDouble(Unit.Percent);
            });
        }
    }
}
