/*
 * Declares an addition that reads the default and current access classes as 32-bit bit vectors and
 * sets a new one, returning a bool.
 */
using System.Collections.Specialized;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("StringAccessClassControlName", typeof(Resources))]
    public interface IAccessClassControl : IAddition
    {
        BitVector32 DefaultAccessClass { get; }

        BitVector32 CurrentAccessClass { get; }

        bool SetAccesClass(BitVector32 accessClass);
    }
}
