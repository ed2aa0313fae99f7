using System;
using System.Collections.Specialized;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    public interface IComposerSettings : ISettings, INotifyCollectionChanged
    {
        /// <summary>
        /// The composer's IE identity. All sets adhere to this identity.
        /// </summary>
        InformationElementIdentity InformationElementIdentity { get; }

        /// <summary>
        /// Try pattern: returns false when no set matches instanceIdentity.
        /// </summary>
        bool TryGetSet(Guid instanceIdentity, out IComposerSettingsSet set);
    }
}
