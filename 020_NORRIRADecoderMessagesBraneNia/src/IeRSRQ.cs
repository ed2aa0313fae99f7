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
    public class IeRSRQ
    {
        #region Properties

        private sbyte _rsrq;
        /// <summary>
        /// :
        ///  - Reference Signal Received Quality 
        /// </summary>
        public sbyte RSRQ
        {
            get { return _rsrq; }
            internal set { _rsrq = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RSRQ = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
