using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    /// <summary>
    /// Represents a store request.
    /// </summary>
    [DataContract(Name = "StoreRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class StoreRequest
    {
        /// <summary>
        /// The required index.
        /// </summary>
        [DataMember(Name = "Index", IsRequired = true, Order = 0)]
        private int index;

        /// <summary>
        /// The required licences.
        /// </summary>
        [DataMember(Name = "Data", IsRequired = true, Order = 1)]
        private byte[] data;

        /// <summary>
        /// The required overwrite flag.
        /// </summary>
        [DataMember(Name = "Overwrite", IsRequired = true, Order = 2)]
        private bool overwrite;

        /// <summary>
        /// Gets the index.
        /// </summary>
        internal int Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// Gets the licences.
        /// </summary>
        internal byte[] Data
        {
            get
            {
                return this.data;
            }
        }

        /// <summary>
        /// Gets the overwrite flag.
        /// </summary>
        internal bool Overwrite
        {
            get
            {
                return this.overwrite;
            }
        }

        /// <summary>
        /// Gets an instance of <see cref="StoreRequest"/>.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="data">The licenses.</param>
        /// <param name="overwrite">The overwrite flag.</param>
        /// <returns>A <see cref="StoreRequest"/> instance.</returns>
        internal static StoreRequest Create(int index, byte[] data, bool overwrite)
        {
            // The fields are private and have no setters, so this factory is the only way this
            // code fills a request. Deserialization sets them directly.
            StoreRequest result = new StoreRequest();

            result.index = index;

            // Only the array reference is stored. Changes the caller makes to the array before the
            // request is serialized are sent with it.
            result.data = data;

            // All three members are IsRequired, so an incoming message that lacks any of them
            // fails to deserialize.
            result.overwrite = overwrite;

            return result;
        }
    }
}
