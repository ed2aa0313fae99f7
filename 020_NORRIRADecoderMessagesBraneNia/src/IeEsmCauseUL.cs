namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEsmCauseUL
    {
        #region Properties

        private byte _length;
        /// <summary>
        /// :
        /// 	- Length
        /// </summary>
        public byte Length
        {
            get { return _length; }
            internal set { _length = value; }
        }

        private byte _messageType;
        /// <summary>
        /// :
        /// 	- Nas L3 MessageType
        /// </summary>
        public byte MessageType
        {
            get { return _messageType; }
            internal set { _messageType = value; }
        }

        private byte _bearerIdentity;
        /// <summary>
        /// :
        /// 	- Bearer identity
        /// </summary>
        public byte BearerIdentity
        {
            get { return _bearerIdentity; }
            internal set { _bearerIdentity = value; }
        }

        private NORRIRA.Decoder.Messages.L3Eps.IeESMCause _cause;
        /// <summary>
        /// :
        /// 	-  ESM Cause Value Protocol: NAS_L3_EPS  Security: 
        /// </summary>
        public NORRIRA.Decoder.Messages.L3Eps.IeESMCause cause
        {
            get { return _cause; }
            internal set { _cause = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                MessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                BearerIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NORRIRA.Decoder.Messages.L3Eps.IeESMCause cause;
                cause = new NORRIRA.Decoder.Messages.L3Eps.IeESMCause();
                cause.Decode(frame, cursor, context);
                this.cause = cause;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
