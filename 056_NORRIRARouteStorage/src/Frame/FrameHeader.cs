/*
 * Lays out a fixed-size frame header over one data buffer: a binary time stamp, then a pluggable
 * sub-header, then a 16-bit payload length. The constructor sizes the buffer from the sub-header's
 * length and then creates the three fields in the order SizeOf adds them.
 */
using System;

using NORRIRA.DataModel;

namespace NORRIRA.Route.Storage.Frame
{
    [Serializable]
    class FrameHeader<T> : DataFrame where T : SubHeader
    {
        #region Fields

        LongField dateTimeField;
        T subHeader;
        UShortField payloadLengthField;

        #endregion

        #region Properties

        public DateTime HeaderTime
        {
            get
            {
                // A value stored with Unspecified kind is read as UTC. It comes back tagged Utc
                // with its ticks unchanged.
                var time = DateTime.FromBinary(dateTimeField.Value);

                if (time.Kind == DateTimeKind.Unspecified)
                {
                    time = DateTime.SpecifyKind(time, DateTimeKind.Utc);
                }

                return time;
            }
            set { dateTimeField.Value = value.ToBinary(); }
        }

        /// <summary>
        /// The payload length of the RADIO data.
        /// </summary>
        public UInt16 PayloadLength
        {
            get { return payloadLengthField.Value; }
            set { payloadLengthField.Value = value; }
        }

        #endregion

        public FrameHeader(T subHeader)
            : base(SizeOf(subHeader.Length))
        {
            this.subHeader = subHeader;
            SetupFields();
        }

        public void Reset()
        {
            dateTimeField.Reset();
            subHeader.Reset();
            payloadLengthField.Reset();
        }

        public static Int32 SizeOf(Int32 subHeader)
        {
            return LongField.SizeOf + subHeader + UShortField.SizeOf;
        }

        /// <summary>
        /// Чете дължината на полезните данни от байтовете на хедъра.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <returns></returns>
        public static Int32 CalculateSize(Byte[] header)
        {
            // Reads a little-endian 16-bit value from bytes 18 and 19. For example, 0x10 and 0x02
            // give 16 + 512 = 528. An array shorter than 20 bytes throws IndexOutOfRangeException.
            var length = header[18] + header[19] * 256;
            return length;
        } 

        internal T SubHeader
        {
            get { return subHeader; }
            set { subHeader = value; }
        }

        private void SetupFields()
        {
            // Creation order matches the sum in SizeOf: time, then sub-header, then payload
            // length.
            dateTimeField = new LongField(this);
            subHeader.SetupFields(this);
            payloadLengthField = new UShortField(this);
        }
    }
}
