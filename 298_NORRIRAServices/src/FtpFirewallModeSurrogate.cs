using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class provides a surrogate for the <see cref="FtpFirewallMode"/> enum type.
    /// </summary>
    [DataContract(Name = "FtpFirewallMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class FtpFirewallModeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Convert DataContract to a user data class (FtpFirewallMode).
        /// </summary>
        /// <param name="content">The DataContract</param>
        /// <returns>The user data class.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (FtpFirewallMode)content;
        }
    }
}
