namespace NORRIRA.IdentityRepository
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core;

    public static partial class InformationElementIdentityExtensions
    {
        public static KeyValuePair<InformationElementIdentity, Tuple<string, string>>? FindByName(this Dictionary<InformationElementIdentity, Tuple<string, string>> dict, string name)
        {
            try
            {
                // When no name matches, this returns a default pair rather than null, so callers
                // cannot rely on null to mean "not found".
                return dict.FirstOrDefault(kv => kv.Value.Item1 == name);
            }
            catch (Exception ex)
            {
                ConsoleLog.LogError("Exception in NORRIRA.IdentityRepository.InformationElementIdentityExtensions.FindByName", ex.ToString());
                // Null comes only from here, for example when the dictionary is null or an entry's
                // Value is null.
                return null;
            }
        }

    }
}
