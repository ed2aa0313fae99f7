/*
 * Event holding a Duration. Its text is the value rendered through Duration's own formatting with
 * Unit.Second, and PostAverageTime exports the same value under that name.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class SocialNetworkWeiboAverageTime: Event<SocialNetworkWeiboAverageTime, Duration>
    {
        public override string ToString()
        {
            return Value.ToString(Unit.Second, 1);
        }

        [ExportedProperty]
        public Duration PostAverageTime { get { return Value; } }
    }
}
