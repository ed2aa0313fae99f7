/*
 * Declares an empty parameter type derived from BaseServiceSettingsParameters, with only a public
 * parameterless constructor.
 */
using NORRIRA.Configuration.SettingsModel;

namespace NORRIRA.ServiceModel.SettingsModel
{
    public class ActivateDeactivateAllSettingsParameters
        : BaseServiceSettingsParameters
    {
        public ActivateDeactivateAllSettingsParameters() { }
    }
}
