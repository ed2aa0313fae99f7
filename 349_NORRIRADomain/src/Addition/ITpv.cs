/*
 * ApplyProbe and ApplyPhyProbe each switch a probe by 16-bit id on or off and return a bool.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CLSCompliant(false)]
    public interface ITpv : IAddition
    {
        bool ApplyProbe(UInt16 probeId, bool enable);

        bool ApplyPhyProbe(UInt16 probeId, bool enable);
    }
}
