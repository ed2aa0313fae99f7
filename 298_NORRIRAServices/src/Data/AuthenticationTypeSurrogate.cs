/*
 * Carries an AuthenticationType through serialization as its integer value and casts it back on
 * restore.
 */
using NORRIRA.Core.Serialization;
using System.Runtime.Serialization;

namespace NORRIRA.Services.Data
{
    [DataContract(Name = "AuthenticationType", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
    public class AuthenticationTypeSurrogate : ContentSurrogate<int>
    {
        internal AuthenticationTypeSurrogate(AuthenticationType type) : base((int)type) { }

        protected override object OnCreateRealObject(int content)
        {
            // Enum casts are not validated, so an integer with no matching member comes back
            // unchanged.
            return (AuthenticationType)content;
        }
    }
}
