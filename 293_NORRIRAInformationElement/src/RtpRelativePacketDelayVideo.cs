/*
 * Video RTP relative packet delay element holding a plain double that is returned, shown and sent
 * as stored.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    public sealed partial class RtpRelativePacketDelayVideo : InformationElement<RtpRelativePacketDelayVideo, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {


            // IsValid gates the result, but the stored value is returned unconverted, whatever
            // unit is requested.
            if (this.IsValid(key, unit))
                return Value;
            else
                return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // Formatted with invariant culture to at most two decimals, e.g. -3.14159 gives
            // "-3.14".
            return Value.ToString("#.##",CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            // The contract uses a non-nullable double and reads Value when the delegate runs.
            return new InformationElementContract<double>(this, () => Value);
        }

    }
}
