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
    public class IeCollectionTime
    {
        #region Properties

        private IeTvpLength1_3 _ieiLength;
        /// <summary>
        /// TVP.LENGTH: 
        /// 	-  Length (of buffer in cells)
        /// </summary>
        public IeTvpLength1_3 IeiLength
        {
            get { return _ieiLength; }
            internal set { _ieiLength = value; }
        }

        private ushort _time;
        /// <summary>
        /// :
        /// 	- Collection time 
        /// </summary>
        public ushort Time
        {
            get { return _time; }
            internal set { _time = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = new IeTvpLength1_3();
            IeiLength.Decode(frame, cursor, context);
            cursor.PushBitLimit(IeiLength.Length * 8);
            try
            {
                Time = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
