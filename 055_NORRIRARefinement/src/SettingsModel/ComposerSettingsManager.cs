/*
 * Looks up composer settings and their sets by InformationElementIdentity. Each GetSettings call
 * resolves every registered IComposerSettings from a child container, replaces their
 * ISettingsStore dependency with the manager's single store, and keeps the first one whose
 * identity matches. GetSettingsSet and GetDefaultSettingsSet build on GetSettings and return null
 * when nothing matches.
 */
namespace NORRIRA.Refinement.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Microsoft.Practices.Unity;

    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Core.Container;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Settings;

    public class ComposerSettingsManager : IComposerSettingsManager
    {
        private readonly IUnityContainer container;
        private readonly ISettingsStore store;

        public IComposerSettingsSet GetDefaultSettingsSet(InformationElementIdentity informationElementIdentity)
        {
            // The default set's identity is derived from the element itself.
            return this.GetSettingsSet(informationElementIdentity, informationElementIdentity.DefaultSettingsSetIdentity());
        }

        public IComposerSettingsSet GetSettingsSet(InformationElementIdentity informationElementIdentity, Guid instanceIdentity)
        {
            var setting = this.GetSettings(informationElementIdentity); 
            IComposerSettingsSet set;
            if (setting != null && setting.TryGetSet(instanceIdentity, out set))
            {
                return set;
            }

            return null;
        }

        public IComposerSettings GetSettings(InformationElementIdentity informationElementIdentity)
        {
            // The override makes every resolved settings object share the store chosen in the
            // constructor.
            IEnumerable<IComposerSettings> settings = container.ResolveAllSafe<IComposerSettings>(new DependencyOverride(typeof(ISettingsStore), store));
            IComposerSettings result = null;
            if (settings != null)
            {
                result = (from setting in settings
                where setting.InformationElementIdentity == informationElementIdentity
                select setting).ToList().FirstOrDefault();
            }

            return result;
        }

        public ComposerSettingsManager(IUnityContainer container)
        {
            // All resolution goes through a child of the given container.
            this.container = container.CreateChildContainer();
            // Uses the store registered under ComposerSettingsStore's full type name, or a new
            // ComposerSettingsStore when that resolves to null.
            store = this.container.ResolveSafe<ISettingsStore>(typeof(ComposerSettingsStore).FullName)
                ?? new ComposerSettingsStore();
        }
    }
}
