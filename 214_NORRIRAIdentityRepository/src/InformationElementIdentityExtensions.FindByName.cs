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
                // When no name matches, this returns null.
                return dict.Where(kv => kv.Value.Item1 == name).Select(kv => (KeyValuePair<InformationElementIdentity, Tuple<string, string>>?)kv).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ConsoleLog.LogError("Exception in NORRIRA.IdentityRepository.InformationElementIdentityExtensions.FindByName", ex.ToString());
                // Null also comes from here, for example when the dictionary is null or an entry's
                // Value is null.
                return null;
            }
        }

    }
}
