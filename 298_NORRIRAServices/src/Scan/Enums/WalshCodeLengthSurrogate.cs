/*
 * Serializes a WalshCodeLength as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "WalshCodeLength", Namespace = CommonNamespaces.Serialization)]
    public class WalshCodeLengthSurrogate : ContentSurrogate<int>
    {
        internal WalshCodeLengthSurrogate(WalshCodeLength value)
            : base((int)value)
        {
        }

        /// <summary>
        /// The cast does not reject ints outside the defined members.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (WalshCodeLength)content;
        }
    }
}
