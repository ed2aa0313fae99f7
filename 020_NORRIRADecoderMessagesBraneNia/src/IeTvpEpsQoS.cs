/*
 * Decodes an element made of a length byte, a PDN identity byte, a bearer id byte and, when the
 * length leaves room, a nested EPS QoS element. The length counts the two identity bytes as well
 * as the QoS payload, so Decode subtracts 2 before passing the remainder to IeEPSQoS. No cursor
 * bit limit is pushed here; the QoS decoder receives the remaining byte count as an argument
 * instead.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEPSQoS
    {
        #region Members
        private byte m_length;
        private byte m_pdnIdentity;
        private byte m_bearerId;
        /// <summary>
        /// Null unless the length byte is greater than 2.
        /// </summary>
        private IeEPSQoS m_optionalEPSQoS;
        #endregion

        #region Properties

        public byte Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        public byte PDNIdentity
        {
            get
            {
                return this.m_pdnIdentity;
            }
            internal set
            {
                this.m_pdnIdentity = value;
            }
        }

        public byte BearerId
        {
            get
            {
                return this.m_bearerId;
            }
            internal set
            {
                this.m_bearerId = value;
            }
        }

        public IeEPSQoS OptionalEPSQoS
        {
            get
            {
                return this.m_optionalEPSQoS;
            }
            internal set
            {
                this.m_optionalEPSQoS = value;
            }
        }
        #endregion

        #region Protected Methods


        #endregion

        #region Public Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PDNIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.BearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // With a length of 5, three bytes are left for the QoS element. A length of 2 or less
            // leaves OptionalEPSQoS null, and callers must handle that.
            if (this.Length > 2)
            {
                IeEPSQoS optionalEPSQoS = new IeEPSQoS();
                optionalEPSQoS.Decode(frame, cursor, context, (int)(this.Length - 2));
                this.OptionalEPSQoS = optionalEPSQoS;
            }
        }
        #endregion
        #endregion
    }
}
