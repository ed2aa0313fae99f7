/*
 * Dictionary of descriptors keyed by the GUID-based Identity of each descriptor's unique identity,
 * with a slower lookup by int surrogate.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.IdentityRepository
{
    internal class IdentityDescriptorDictionary:Dictionary<Identity, IdentityDescriptor>
    {
        internal void Add(IdentityDescriptor identityDescriptor)
        {
            // Uses Dictionary.Add, so a second descriptor with the same Identity throws
            // ArgumentException.
            Add(identityDescriptor.Unique.Identity, identityDescriptor);
        }

        internal bool TryGetValue(int identity, out IdentityDescriptor identityDescriptor)
        {
            bool found = false;
            identityDescriptor = null;

            // Linear scan of Values. If several descriptors share the surrogate, the first one
            // enumerated wins; if none matches, the descriptor stays null and the method returns
            // false.
            foreach(IdentityDescriptor item in Values.Where(item => item.Unique.SurrogateIdentity == identity))
            {
                identityDescriptor = item;
                found = true;
                break;
            }

            return found;
        }
    }
}
