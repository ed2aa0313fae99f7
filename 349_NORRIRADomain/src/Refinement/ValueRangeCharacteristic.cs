using System;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// base class for all derived property value characteristics
    /// </summary>
    [Serializable]
    public abstract class ValueRangeCharacteristic : ICloneable<ValueRangeCharacteristic>
    {
        /// <summary>
        /// Serializable base class; each subclass implements Clone, which returns a
        /// ValueRangeCharacteristic.
        /// </summary>
        [StabilityAttribute(Stability.Stable)]
        public abstract ValueRangeCharacteristic Clone();
    }
}
