/*
 * Event holding a double rate. ToString uses the invariant culture, so 0.25 prints as "0.25" in
 * any locale. PostFailureRate exports the same value.
 */
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class SocialNetworkWeiboFailureRate: Event<SocialNetworkWeiboFailureRate, double>
    {
        public override string ToString()
        {
            return Value.ToString (CultureInfo.InvariantCulture);
        }

        [ExportedProperty]
        public double PostFailureRate { get { return Value; } }
    }
}
