/*
 * Serializes an HttpPostClientType as its integer value and casts the stored integer back to the
 * enum when the real object is rebuilt.
 */
using NORRIRA.Core.Serialization;
using System.Runtime.Serialization;

namespace NORRIRA.Services
{
    [DataContract(Name = "HttpPostClient", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
    public class HttpPostClientSurrogate : ContentSurrogate<int>
    {
        internal HttpPostClientSurrogate(HttpPostClientType direction) : base((int)direction) { }

        protected override object OnCreateRealObject(int content)
        {
            return (HttpPostClientType)content;
        }
    }
}
