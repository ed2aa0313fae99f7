namespace NORRIRA.ServiceModel.SettingsModel
{
    using System.Collections.Generic;

    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// The ActivateDeactivateAllSettingsConverter class.
    /// </summary>
    internal class ActivateDeactivateAllSettingsConverter : ServiceSettingsConverter<ActivateDeactivateAllSettings, ActivateDeactivateAllSettingsParameters>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivateDeactivateAllSettingsConverter"/> class.
        /// </summary>
        /// <param name="serviceSettingsManager">The serviceSettingsManager IServiceSettingsManager</param>
        public ActivateDeactivateAllSettingsConverter(IServiceSettingsManager serviceSettingsManager) : base(serviceSettingsManager)
        {
        }

        /// <summary>
        /// Gets the source settings type.
        /// </summary>
        public override string SourceSettingsType
        {
            get { return "ActivateDeactivateAllSettings"; }
        }

        /// <summary>The on to parameters.</summary>
        /// <param name="set">The set.</param>
        /// <param name="sourceProperties">The source properties.</param>
        /// <returns>The NORRIRA.ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters.</returns>
        protected override ActivateDeactivateAllSettingsParameters OnToParameters(ActivateDeactivateAllSettingsParameters set, Dictionary<string, string> sourceProperties)
        {
            return set;
        }
    }
}
