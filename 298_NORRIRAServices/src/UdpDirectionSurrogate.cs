/*
 * Serializes a UdpDirection as its underlying int through ContentSurrogate<int>: the constructor
 * casts the enum to int for storage, and OnCreateRealObject casts the stored int back.
 */
namespace NORRIRA.Services
{
    using NORRIRA.Core.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract surrogate for the <see cref="UdpDirection"/> type.
    /// </summary>
    [DataContract(Name = "UdpDirection", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
    public class UdpDirectionSurrogate : ContentSurrogate<int>
    {
        internal UdpDirectionSurrogate(UdpDirection direction)
            : base((int)direction)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (UdpDirection)content;
        }
    }
}
