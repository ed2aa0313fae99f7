/*
 * Holds one service message as a message id, a length, and a set of type-length-value (TLV)
 * entries keyed by their one-byte type. The first constructor is used to build outgoing messages:
 * it writes the id and the starting length, and later AddValue calls append TLVs. These calls grow
 * the buffer and add to the length field. The second constructor splits a received buffer into
 * TLVs, starting at BeginCursor. The typed TryGetFromType readers then look up one TLV by type and
 * decode it. Each type can appear only once; later duplicates are logged and dropped.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    [Serializable]
    internal class ServiceMessage : ServiceTransactionPayload
    {
        /// <summary>
        /// Maps each TLV type to its single entry; both the builder and the parser add entries
        /// through AddValue, and every reader looks them up through GetTypeLengthValue.
        /// </summary>
        private readonly Dictionary<byte, TypeLengthValue> values;
        private readonly UShortField messageId;
        private readonly UShortField messageLength;

        internal ushort MessageId
        {
            get { return this.messageId.Value; }
            private set { this.messageId.Value = value; }
        }

        internal ushort ServiceMessageLength
        {
            get { return this.messageLength.Value; }
            private set
            {
                this.messageLength.Value = value;
            }
        }

        /// <summary>
        /// Reserves two UShortField slots on top of the payload size, for the message id and the
        /// length. The dictionary and both fields are created before MessageId and
        /// ServiceMessageLength are assigned, because the property setters write through those
        /// fields.
        /// </summary>
        protected ServiceMessage(ServiceType serviceType, MessageType messageType, ushort transactionId, ushort messageId, int size)
            : base(serviceType, messageType, transactionId, size + UShortField.SizeOf + UShortField.SizeOf)
        {
            this.values = new Dictionary<byte, TypeLengthValue>();

            this.messageId = new UShortField(this);
            this.messageLength = new UShortField(this);

            MessageId = messageId;
            ServiceMessageLength = (ushort)size;
        }

        /// <summary>
        /// The id and length fields are created before parsing so that they cover the header. TLV
        /// parsing then starts at BeginCursor and fills the dictionary from the received bytes.
        /// </summary>
        protected ServiceMessage(ServiceType serviceType, byte[] value, int size)
            : base(serviceType, value, size)
        {
            this.values = new Dictionary<byte, TypeLengthValue>();

            this.messageId = new UShortField(this);
            this.messageLength = new UShortField(this);

            ParseDataForTLV(value, BeginCursor, size);
        }

        /// <summary>
        /// Central store for all TLVs: a new type gets its size from TypeLengthValue.CalculateSize.
        /// When BeginCursor + size passes EndCursor, the buffer is expanded and the length field
        /// grows by that size. A type that is already present is not replaced; the attempt is
        /// traced as an error with the value in hex, and the first entry stays.
        /// </summary>
        protected void AddValue(byte type, ushort length, byte[] value)
        {
            if (!this.values.ContainsKey(type))
            {
                ushort size = TypeLengthValue.CalculateSize(length);
                if (BeginCursor + size > EndCursor)
                {
                    Expand(size);
                    this.messageLength.Value += size;
                }

                this.values.Add(
                    type,
                    new TypeLengthValue(this, type, length, value));
            }
            else
            {
                Tracer.Write(
                    TraceCategory.ModemInterface,
                    TraceEventType.Error,
                    "{0} attempt to add a duplicate TLV {1} {2} {3}",
                    this.GetType().ToString(),
                    type,
                    length,
                    BitConverter.ToString(value));
            }
        }

        /// <summary>
        /// A one-byte TLV: only the first of the converted bytes is covered by the declared length
        /// of 1.
        /// </summary>
        protected void AddValue(byte type, byte? value)
        {
            if (value.HasValue)
            {
                this.AddValue(type, 1, BitConverter.GetBytes((short)value.Value));
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Fixed-width overloads declare a length equal to the byte size of the type: 2 for ushort,
        /// 4 for uint, 8 for ulong.
        /// </summary>
        protected void AddValue(byte type, ushort? value)
        {
            if (value.HasValue)
            {
                this.AddValue(type, 2, BitConverter.GetBytes(value.Value));
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        protected void AddValue(byte type, uint? value)
        {
            if (value.HasValue)
            {
                this.AddValue(type, 4, BitConverter.GetBytes(value.Value));
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        protected void AddValue(byte type, ulong? value)
        {
            if (value.HasValue)
            {
                this.AddValue(type, 8, BitConverter.GetBytes(value.Value));
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The declared length is the character count; ASCII encoding gives one byte per character,
        /// so it matches the byte count.
        /// </summary>
        protected void AddValue(byte type, string value)
        {
            this.AddValue(type, (ushort)value.Length, System.Text.Encoding.ASCII.GetBytes(value));
        }

        protected void AddValue(byte type, byte[] value)
        {
            this.AddValue(type, (ushort)value.Length, value);
        }

        /// <summary>
        /// Layout is two leading bytes followed by the ASCII text, so "ab" gives a length of 4; the
        /// three-output TryGetFromType reads this same layout back.
        /// </summary>
        protected void AddValue(byte type, byte value1, byte value2, string value3)
        {
            List<byte> values = new List<byte>();
            values.Add(value1);

            List<byte> v = values;
            v.Add(value2);
            v.AddRange(System.Text.Encoding.ASCII.GetBytes(value3));
            this.AddValue(type, (ushort)v.Count, v.ToArray());
        }

        protected void AddValue(byte type, byte value1, byte value2)
        {
            List<byte> values = new List<byte>() { value1};

            values.Add(value2);

            this.AddValue(type, (ushort)values.Count, values.ToArray());
        }

        /// <summary>
        /// Succeeds only when the TLV exists and the position lies inside its value: with a length
        /// of 6, positions 0 through 5 succeed and 6 fails. On failure the output is 0.
        /// </summary>
        protected bool TryGetFromTypeAtPosition(byte type, short valuePosition, out byte value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = 0;
            if (typeLengthValue != null && valuePosition < typeLengthValue.Length)
            {
                value = typeLengthValue.Value[valuePosition];
                return true;
            }

            return false;
        }

        /// <summary>
        /// Needs two bytes starting at the position, so the position must be below Length - 1: a
        /// 2-byte TLV allows only position 0.
        /// </summary>
        protected bool TryGetFromTypeAtPosition(byte type, short valuePosition, out ushort value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = 0;

            if (typeLengthValue != null && valuePosition < (typeLengthValue.Length - 1))
            {
                value = BitConverter.ToUInt16(typeLengthValue.Value, valuePosition);
                return true;
            }

            return false;
        }

        protected bool TryGetFromType(byte type, out byte value)
        {
            return this.TryGetFromTypeAtPosition(type, 0, out value);
        }

        /// <summary>
        /// Reads from offset 0 with no position check; the value is 0 when the TLV is missing.
        /// </summary>
        protected bool TryGetFromType(byte type, out short value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = 0;

            if (typeLengthValue == null)
            {
                return false;
            }

            value = BitConverter.ToInt16(typeLengthValue.Value, 0);
            return true;
        }

        protected bool TryGetFromType(byte type, out ushort value)
        {
            return this.TryGetFromTypeAtPosition(type, 0, out value);
        }

        [SuppressMessage(
            "Microsoft.Design",
            "CA1021",
            Justification = "Out parameters are needed")]
        protected bool TryGetFromType(byte type, out short valueOne, out short valueTwo)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            valueOne = 0;
            valueTwo = 0;
            if (typeLengthValue == null)
            {
                return false;
            }

            valueOne = BitConverter.ToInt16(typeLengthValue.Value, 0);
            valueTwo = BitConverter.ToInt16(typeLengthValue.Value, 2);
            return true;
        }

        [SuppressMessage(
            "Microsoft.Design",
            "CA1021",
            Justification = "Out parameters are needed")]
        protected bool TryGetFromType(byte type, out byte valueOne, out byte valueTwo)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            valueOne = 0;
            valueTwo = 0;
            if (typeLengthValue == null)
            {
                return false;
            }

            valueOne = typeLengthValue.Value[0];
            valueTwo = typeLengthValue.Value[1];
            return true;
        }

        [SuppressMessage(
            "Microsoft.Design",
            "CA1021",
            Justification = "Out parameters are needed")]
        protected bool TryGetFromType(byte type, out byte valueOne, out byte valueTwo, out string valueThree)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            valueOne = 0;
            valueTwo = 0;
            valueThree = string.Empty;
            if (typeLengthValue == null)
            {
                return false;
            }

            valueOne = typeLengthValue.Value[0];
            valueTwo = typeLengthValue.Value[1];
            valueThree = System.Text.Encoding.ASCII.GetString(typeLengthValue.Value, 2, typeLengthValue.Length - 2);
            return true;
        }

        protected bool TryGetFromType(byte type, out int value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = 0;
            if (typeLengthValue == null)
            {
                return false;
            }

            value = BitConverter.ToInt32(typeLengthValue.Value, 0);
            return true;
        }

        protected bool TryGetFromType(byte type, out uint value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = 0;
            if (typeLengthValue == null)
            {
                return false;
            }

            value = BitConverter.ToUInt32(typeLengthValue.Value, 0);
            return true;
        }

        protected bool TryGetFromType(byte type, out ulong value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = 0;
            if (typeLengthValue == null)
            {
                return false;
            }

            value = BitConverter.ToUInt64(typeLengthValue.Value, 0);
            return true;
        }

        /// <summary>
        /// Decodes the whole value as ASCII; when the type is missing, the output is an empty
        /// string and the method returns false.
        /// </summary>
        protected bool TryGetFromType(byte type, out string value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            value = string.Empty;
            if (typeLengthValue == null)
            {
                return false;
            }

            value = System.Text.Encoding.ASCII.GetString(typeLengthValue.Value, 0, (int)typeLengthValue.Length);
            return true;
        }

        /// <summary>
        /// Returns a new array of Length bytes, so changing the result does not change the stored
        /// TLV; the output is null when the TLV is missing.
        /// </summary>
        protected bool TryGetFromType(byte type, out byte[] value)
        {
            TypeLengthValue typeLengthValue = this.GetTypeLengthValue(type);

            if (typeLengthValue == null)
            {
                value = null;
                return false;
            }

            value = new byte[typeLengthValue.Length];
            Buffer.BlockCopy(typeLengthValue.Value, 0, value, 0, typeLengthValue.Length);
            return true;
        }

        /// <summary>
        /// Equals the two UShortField slots (id and length) that the building constructor adds to
        /// the payload size.
        /// </summary>
        private static int SizeOf
        {
            get { return 2 * UShortField.SizeOf; }
        }

        /// <summary>
        /// Walks the buffer as a repeated sequence of a type byte and a little-endian ushort
        /// length, followed by that many value bytes. For example, the bytes 10 01 00 01 produce
        /// type 0x10 with the one-byte value 01. The loop needs more than 2 bytes left to read a
        /// header. A length that runs past the remaining bytes causes a warning and stops parsing,
        /// and any TLVs read before it are kept.
        /// </summary>
        private void ParseDataForTLV(byte[] buffer, int startPosition, int size)
        {
            Cursor cursor = new Cursor<byte>(startPosition, size, false);

            while (cursor.ArrayItemsLeft > 2)
            {
                byte type = DataBitConverter.ToByteLittleEndian(buffer, cursor);
                ushort length = DataBitConverter.ToUInt16LittleEndian(buffer, cursor);

                if (length > cursor.ArrayItemsLeft)
                {
                    Tracer.Write(
                        TraceCategory.ModemInterface,
                            TraceEventType.Warning,
                            "Type: {0} TLV length: {1} is greater than the buffer remaining length: {2}",
                            type,
                            length,
                            cursor.ArrayItemsLeft);

                    return;
                }

                // Copies the value into its own array before the cursor moves past it, then stores
                // it through AddValue, so a repeated type in the input is logged and dropped.
                byte[] value = new byte[length];
                Array.Copy(buffer, cursor.ArrayIndex, value, 0, length);
                cursor.ArrayIndex += length;

                this.AddValue(type, length, value);
            }
        }

        /// <summary>
        /// Returns null for a type that is not present; every reader checks for this null before it
        /// touches Value.
        /// </summary>
        private TypeLengthValue GetTypeLengthValue(byte type)
        {
            TypeLengthValue typeLengthValue = null;

            this.values.TryGetValue(type, out typeLengthValue);

            return typeLengthValue;
        }
    }
}
