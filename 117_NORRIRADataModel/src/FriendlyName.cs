using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents a friendly identifier.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(FriendlyNameSurrogate))]
    public class FriendlyName : Term
    {
        ///<summary>
        /// Constructor.
        /// </summary>
        public FriendlyName()
        {
        }

        ///<summary>
        /// Constructor.
        /// </summary>
        public FriendlyName(string content)
            : base(content)
        {
        }

        ///<summary>
        /// Empty content <see cref="FriendlyName"/>.
        /// </summary>
        public static FriendlyName Empty => new FriendlyName();
    }
}
