/*
 * Declares an addition that reports whether the mode is enabled and switches it, enabling when
 * called without an argument.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("MsminterfaceModeControlName", typeof(Resources))]
    public interface IMsmInterfaceModeControl : IAddition
    {
        bool IsEnabled { get; }

        bool SwitchMode(bool enable = true);
    }
}
