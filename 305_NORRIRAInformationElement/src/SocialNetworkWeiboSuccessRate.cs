/*
 * Event holding a double rate. ToString uses the invariant culture, so 0.75 prints as "0.75" in
 * any locale. PostSuccessRate exports the same value.
 */
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class SocialNetworkWeiboSuccessRate: Event<SocialNetworkWeiboSuccessRate, double>
    {
        public override string ToString()
        {
            return Value.ToString (CultureInfo.InvariantCulture);
        }

        [ExportedProperty]
        public double PostSuccessRate { get { return Value; } }
    }
}
