namespace NORRIRA.ServiceModel
{
    using System.Collections.Generic;
    using NORRIRA.Domain.ServiceModel;

    internal static class ServiceSettingsExtensions
    {
        /// <summary>
        /// The settings sets that <paramref name="settings"/> knows, in the order of its set identities.
        /// </summary>
        internal static IEnumerable<IServiceSettingsSet> GetSets(this IServiceSettings settings)
        {
            foreach (var setIdentity in settings.SettingsParameterSetsIdentities)
            {
                IServiceSettingsSet set;
                if (settings.TryGetSet(setIdentity.Item1, out set))
                {
                    yield return set;
                }
            }
        }
    }
}
