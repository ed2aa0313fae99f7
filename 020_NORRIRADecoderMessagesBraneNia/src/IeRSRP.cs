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
    public class IeRSRP
    {
        #region Properties

        private sbyte _rsrp;
        /// <summary>
        /// :
        ///  - Reference Signal Received Power
        /// </summary>
        public sbyte RSRP
        {
            get { return _rsrp; }
            internal set { _rsrp = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RSRP = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
