/*
 * Abstract base for session selectors: it holds the provider instance identity, service identity
 * and channel category it was built with, and passes CanStart and Start straight to the abstract
 * hooks that subclasses implement.
 */
namespace NORRIRA.Equipment.QualityMeasurement
{
    using Microsoft.Practices.EnterpriseLibrary.Common;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    [Serializable]
    public abstract class SessionSelector<TSettings, TResult> : IDisposableImpl, ISessionSelector<TSettings, TResult>, ISessionSelector
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        public Identity ProviderInstanceIdentity { get; private set; }

        public ServiceIdentity ServiceIdentity { get; private set; }

        public ChannelCategory ChannelCategory { get; private set; }

        /// <summary>
        /// The three identities are set only here; their private setters keep them fixed for the
        /// instance's lifetime.
        /// </summary>
        protected SessionSelector(Identity providerInstanceIdentity, ServiceIdentity serviceIdentity, ChannelCategory channelCategory)
        {
            this.ProviderInstanceIdentity = providerInstanceIdentity;
            this.ServiceIdentity = serviceIdentity;
            this.ChannelCategory = channelCategory;
        }

        public ValidationResults CanStart(TSettings settings)
        {
            return this.OnCanStart(settings);
        }

        /// <summary>
        /// Start does not call CanStart, so any validation before starting is up to the caller.
        /// </summary>
        public TResult Start(SessionContext<TSettings> sessionContext)
        {
            return this.OnStart(sessionContext);
        }

        protected abstract TResult OnStart(SessionContext<TSettings> sessionContext);

        protected abstract ValidationResults OnCanStart(TSettings settings);
    }
}
