/*
 * Serializes a WindowSearch as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "WindowSearch", Namespace = CommonNamespaces.Serialization)]
    public class WindowSearchSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (WindowSearch)content;
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot wrap a value.
        /// </summary>
        internal WindowSearchSurrogate(WindowSearch mode)
        : base((int)mode)
        {
        }
    }
}
