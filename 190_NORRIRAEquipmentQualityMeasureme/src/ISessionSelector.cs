/*
 * Contract for components that start measurement sessions: the base interface exposes the provider
 * instance, service and channel category served, and the generic form validates settings and
 * starts a session.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.QualityMeasurement
{
    public interface ISessionSelector
    {
        Identity ProviderInstanceIdentity { get; }
        ServiceIdentity ServiceIdentity { get; }
        ChannelCategory ChannelCategory { get; }
    }

    /// <summary>
    /// Constraints tie settings to IServiceSettingsSet and results to SessionResult subtypes.
    /// </summary>
    public interface ISessionSelector<TSettings, TResult> : ISessionSelector
		where TSettings : IServiceSettingsSet 
		where TResult : SessionResult 
    { 
		ValidationResults CanStart(TSettings settings);

		TResult Start(SessionContext<TSettings> sessionContext);
    }
}
