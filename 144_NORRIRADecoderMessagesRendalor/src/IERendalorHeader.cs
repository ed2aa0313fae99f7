/*
 * Decodes a fixed header from a frame's bit data. Decode moves the cursor five bits forward, then
 * reads the direction, the header version and the status code in that order. The values can be
 * read from outside the assembly, but only this assembly can set them.
 */
namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;
    using NORRIRA.DataModel;

    [Serializable]
    public class IeRendalorHeader
    {
        private byte fHeaderVersion;
        private RendalorMessageDirection fDirection;
        private byte fStatusCode;

        public byte HeaderVersion
        {
            get
            {
                return this.fHeaderVersion;
            }

            internal set
            {
                this.fHeaderVersion = value;
            }
        }

        public RendalorMessageDirection Direction
        {
            get
            {
                return this.fDirection;
            }

            internal set
            {
                this.fDirection = value;
            }
        }

        public byte StatusCode
        {
            get
            {
                return this.fStatusCode;
            }

            private set
            {
                this.fStatusCode = value;
            }
        }

        /// <summary>
        /// Precondition: the cursor points at the start of the header. All three reads use the same
        /// cursor, so reordering them changes which bits each field gets.
        /// </summary>
        internal void Decode(DataFrame frame, Cursor cursor)
        {
            cursor.BitPosition += 5;
            this.Direction = (RendalorMessageDirection)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.HeaderVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.StatusCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
