using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Validated through IValidate; every set belongs to one composer IE and one type key.
    /// </summary>
    public interface IComposerSettingsSet : IValidate
    {
        /// <summary>
        /// Guid naming this set; IComposerSettings.TryGetSet and GetSettingsSet look sets up by it.
        /// </summary>
        Guid Identity { get; }

        /// <summary>
        /// The composer IE which this set belongs to
        /// </summary>
        InformationElementIdentity InformationElementIdentity { get; }

        /// <summary>
        /// The composer key which this set belongs to
        /// </summary>
        string TypeIdentity { get; }

        string Name { get; }

        bool IsTemporarySet { get; }

        IComposerSettingsSet CloneSet();

        /// <summary>
        /// Exported properties in pair: key, value
        /// </summary>
        IEnumerable<Tuple<string, object>> ExportedProperties { get; }

        /// <summary>
        /// Exports the parameters of this sett, as used by composer. If null passed, 
        /// then you're responsible of returning a StringBuilder, so don't do it null
        /// </summary>
        StringBuilder ParametersToString(StringBuilder builder);

    }
}
