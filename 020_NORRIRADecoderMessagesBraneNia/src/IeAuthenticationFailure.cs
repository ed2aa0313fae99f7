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
    public class IeAuthenticationFailure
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

        private NORRIRA.Decoder.Messages.L3Eps.IeEmmCause _cause;
        /// <summary>
        /// TVP.NAS.L3EPS.EMMCAUSE.CAUSEVALUE:  EMM cause value. 
        /// </summary>
        public NORRIRA.Decoder.Messages.L3Eps.IeEmmCause cause
        {
            get { return _cause; }
            internal set { _cause = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.L3Eps.IeEmmCause cause = new NORRIRA.Decoder.Messages.L3Eps.IeEmmCause();
            cause.Decode(frame, cursor, context);
            this.cause = cause;
        }
        #endregion
    }
}
