/*
 * Serializes a NumberOfSweep as a single byte and casts it back to the enum on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "NumberOfSweep", Namespace = CommonNamespaces.Serialization)]
    public class NumberOfSweepSurrogate : ContentSurrogate<byte>
    {
        #region Methods

        protected override object OnCreateRealObject(byte content)
        {
            return (NumberOfSweep)content;
        }

        #endregion

        /// <summary>
        /// Values must fit in a byte to round-trip; in an unchecked context, 256 casts to 0.
        /// </summary>
        internal NumberOfSweepSurrogate(NumberOfSweep mode)
            : base((byte)mode)
        {
        }
    }
}
