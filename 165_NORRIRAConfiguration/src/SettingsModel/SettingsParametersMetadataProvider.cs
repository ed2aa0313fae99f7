/*
 * Keeps per-property metadata keyed by property name and turns it into views, validators and new
 * parameter instances. New instances come from the parameters factory and receive, in order, a
 * container, a validator factory, a value provider and this provider as export factory, and are
 * then initialized. Views list only entries that have a view, sorted by display order. The value
 * provider used is the external one when its factory yields non-null, otherwise a default one
 * built lazily from the type identity.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace NORRIRA.Configuration.SettingsModel
{
    /// <summary>
    /// Provides mechanisms for creating metadata-based <see cref="SettingsParameters"/> instances.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The type of settings parameters to provide metadata for.</typeparam>
    public partial class SettingsParametersMetadataProvider<TSettingsParameters>
    where TSettingsParameters : SettingsParameters
    {
        /// <summary>
        /// ForProperty fills this with GetOrAdd and gives each new entry the current Count as its
        /// display order, so the first property registered gets order 0.
        /// </summary>
        private readonly ConcurrentDictionary<string, SettingsParameterMetadata<TSettingsParameters>> metadata =
            new ConcurrentDictionary<string, SettingsParameterMetadata<TSettingsParameters>>();
        private readonly Lazy<SettingsValueProvider> defaultValueProvider;
        private readonly Lazy<ISettingsValueProvider> externalSettingsProvider;
        private readonly Func<TSettingsParameters> parametersFactory;

        internal SettingsParametersMetadataProvider(string typeIdentity, Func<TSettingsParameters> parametersFactory, Func<ISettingsValueProvider> externalSettingsProviderFactory = null)
        {
            this.parametersFactory = parametersFactory;
            // With no factory given, this lazy yields null, which makes callers fall back to the
            // default provider; ExecutionAndPublication runs the factory at most once under
            // concurrent access.
            externalSettingsProvider = new Lazy<ISettingsValueProvider>(externalSettingsProviderFactory ?? (() => null), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
            // Created only on first use, either when ForProperty builds new metadata or when no
            // external provider is present.
            defaultValueProvider = new Lazy<SettingsValueProvider>(() => SettingsValueProvider.Create(typeIdentity), 
                System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        #region internal members

        internal IEnumerable<SettingsViewPropertyDescriptor<TSettingsParameters>> GetViewDescriptors(TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view)
        {
            // The query is deferred, so each enumeration creates fresh descriptors and includes
            // metadata added since the view was made.
            return metadata.Values
                        .Where(md => md.HasView)
                        .OrderBy(md=>md.DisplayOrder)
                        .Select(md=>md.CreateDescriptor(parameters, view));
        }

        internal SettingsParametersView<TSettingsParameters> CreateView(TSettingsParameters parameters)
        {
            // Passes GetViewDescriptors as a delegate rather than a list, so the view obtains
            // descriptors itself when it enumerates them.
            return new SettingsParametersView<TSettingsParameters>(parameters, GetViewDescriptors)
                .WithDefaultValueProvider(externalSettingsProvider.Value ?? defaultValueProvider.Value);
        }

        /// <summary>
        /// Creates a new <typeparamref name="TSettingsParameters"/> instance from an arbitrary <see cref="SettingsParametersContainer"/>.
        /// </summary>
        /// <param name="container">The container to create the new instance from.</param>
        /// <returns>A new <typeparamref name="TSettingsParameters"/> instance that is based on the specified 
        /// <paramref name="container"/>.</returns>
        internal TSettingsParameters CreateParameters(SettingsParametersContainer container)
        {
            var settingsParameters = parametersFactory()
                .WithContainer<TSettingsParameters>(container)
                .WithValidator<TSettingsParameters>(CreateValidator)
                .WithDefaultValueProvider<TSettingsParameters>(externalSettingsProvider.Value ?? defaultValueProvider.Value)
                .WithExportFactory<TSettingsParameters>(this);
            // OnInitialize runs only after the container, validator, provider and export factory
            // are attached.
            return settingsParameters.OnInitialize<TSettingsParameters>();
        }

        /// <summary>
        /// Gets a value indicating whether this instance has metadata entries with visual representations.
        /// </summary>
        internal bool HasViews
        {
            get { return metadata.Values.Any(m => m.HasView); }
        }

        #endregion

        #region Helper methods
        private SettingsParametersValidator CreateValidator(TSettingsParameters parameters)
        {
            var rootValidator = new SettingsParametersValidator<TSettingsParameters>(parameters);
            // Each entry's RegisterValidators receives the validator returned by the previous
            // entry; with no metadata the root validator is returned unchanged.
            return metadata.Values
                .Aggregate(rootValidator, (current, md) => md.RegisterValidators(current));
        }

        #endregion
    }
}
