/*
 * Models one type-length-value element as three fields bound to a ServiceMessage, with the
 * properties reading and writing those fields' values.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using System;
    using NORRIRA.DataModel;

    [Serializable]
    internal class TypeLengthValue
    {
        private ByteField type;
        private UShortField length;
        private ByteArrayField value;

        internal TypeLengthValue(ServiceMessage message, byte type, UInt16 length, byte[] value)
        {
            this.type = new ByteField(message);
            this.length = new UShortField(message);
            // The value field is created with the length argument as its size, before any bytes
            // are assigned to it.
            this.value = new ByteArrayField(length, message);

            this.Type = type;
            this.Length = length;
            this.Value = value;
        }

        internal byte Type
        {
            get
            {
                return this.type.Value;
            }
            set
            {
                this.type.Value = value;
            }
        }

        internal UInt16 Length
        {
            get
            {
                return this.length.Value;
            }
            set
            {
                this.length.Value = value;
            }
        }

        internal byte[] Value
        {
            get
            {
                return this.value.Value;
            }
            set
            {
                this.value.Value = value;
            }
        }

        /// <summary>
        /// Total encoded size is one type byte and a two-byte UInt16 length ahead of the value, so
        /// a 4-byte value gives 7.
        /// </summary>
        internal static UInt16 CalculateSize(UInt16 length)
        {
            return (UInt16)(3 + length);
        }
    }
}
