/*
 * Declares an addition that reports the hardware and current HSPA selections and sets the HSPA
 * control mode from a selection.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("HspaCapabilityName", typeof(Resources))]
    public interface IHspaCapability : IAddition
    {
        HspaSelection HardwareHspaCapability { get; }

        HspaSelection CurrentHspaCapability { get; }

        bool SetHspaControlMode(HspaSelection selection);
    }
}
