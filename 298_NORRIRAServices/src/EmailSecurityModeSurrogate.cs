using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class provides a surrogate for the <see cref="EmailSecurityMode"/> enum type.
    /// </summary>
    [DataContract(Name = "EmailSecurity", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class EmailSecurityModeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Convert DataContract to a user data class (EmailSecurityMode).
        /// </summary>
        /// <param name="content">The DataContract</param>
        /// <returns>The user data class.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (EmailSecurityMode)content;
        }
		
		
		#region Private members

        internal EmailSecurityModeSurrogate(EmailSecurityMode mode)
            : base((int)mode)
        { }

		#endregion
	}
}
