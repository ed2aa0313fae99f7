using System.Resources;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Refinement.Extensions
{
    /// <summary>
    /// Reads the part's messages from its manifest resources.
    /// </summary>
    internal static class ResourceHelper
    {
        /// <summary>
        /// The message stored under <paramref name="name"/>; the name itself where the resources hold none.
        /// </summary>
        internal static string GetMessageFromManifest(string name)
        {
            string message = null;
            try
            {
                message = Resources.ResourceManager.GetString(name, Resources.Culture);
            }
            catch (MissingManifestResourceException)
            {
            }
            return message ?? name;
        }
    }
}
