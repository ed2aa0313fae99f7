/*
 * Serializes a NumberOfReceiveAntennaPort as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "NumberOfReceiveAntennaPort", Namespace = CommonNamespaces.Serialization)]
    public class NumberOfReceiveAntennaPortSurrogate : ContentSurrogate<int>
    {
        #region Methods

        protected override object OnCreateRealObject(int content)
        {
            return (NumberOfReceiveAntennaPort)content;
        }

        #endregion

        /// <summary>
        /// The contract name is distinct from NumberOfAntennaPort, so the two enums are serialized
        /// under separate contracts.
        /// </summary>
        internal NumberOfReceiveAntennaPortSurrogate(NumberOfReceiveAntennaPort mode)
            : base((int)mode)
        {
        }
    }
}
