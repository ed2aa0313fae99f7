using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a surrogate for the MosAlgorithmType enumeration.
    /// </summary>
    [DataContractAttribute(Name = "MosAlgorithmType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class MosAlgorithmTypeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Initializes a new instance of the MosAlgorithmTypeSurrogate class.
        /// </summary>
        /// <param name="t">The MosAlgorithmType.</param>
        internal MosAlgorithmTypeSurrogate(MosAlgorithmType t) : base((int)t)
        {
        }

        /// <summary>
        /// Creates the real object based on the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>The object which is mapped from the content.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (MosAlgorithmType)content;
        }
    }
}
