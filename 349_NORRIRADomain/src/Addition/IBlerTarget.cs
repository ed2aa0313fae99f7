/*
 * Declares an addition that reports a BLER target status and current value, and sets a new target
 * value.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("BlerTargetName", typeof(Resources))]
    public interface IBlerTarget : IAddition
    {
        bool BlerTargetStatus { get; }

        BlerTargetValue CurrentBlerTarget { get; }

        bool SetBlerTarget(BlerTargetValue bler);
    }
}
