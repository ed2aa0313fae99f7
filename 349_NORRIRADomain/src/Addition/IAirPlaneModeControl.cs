/*
 * Declares an addition with one operation, switching airplane mode off, returning a bool.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("AirPlaneModeControlName", typeof(Resources))]
    public interface IAirPlaneModeControl : IAddition
    {
        bool SwitchAirPlaneModeOff();
    }
}
