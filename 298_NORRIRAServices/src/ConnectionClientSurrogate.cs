/*
 * Restores a ConnectionClient value from the integer its data-contract surrogate stored.
 */
using NORRIRA.Core.Serialization;
using System.Runtime.Serialization;

namespace NORRIRA.Services
{
    [DataContract(Name = "ConnectionClient")]
    public class ConnectionClientSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (ConnectionClient)content;
        }
    }
}
