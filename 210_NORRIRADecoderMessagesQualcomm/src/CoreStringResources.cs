// Written: the reader IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1's range checks read their fault
// texts with, by resource key, in the namespace the file names (NORRIRA.Core); it stood nowhere (240 has no such
// table). The texts are lost, so the key is handed on as the text. Kept in this part, its only user.
namespace NORRIRA.Core
{
    internal static class CoreStringResources
    {
        internal static string Get(string key)
        {
            return key;
        }
    }
}
