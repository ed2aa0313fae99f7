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
    public class IeAntennaMeasurement
    {
        #region Properties

        private IeRSRP _rsrp;
        /// <summary>
        /// :
        /// 	- Reference Signal Received Power 
        /// </summary>
        public IeRSRP rsrp
        {
            get { return _rsrp; }
            internal set { _rsrp = value; }
        }

        private IeRSRQ _rsrq;
        /// <summary>
        /// :
        /// 	- Reference Signal Received Quality 
        /// </summary>
        public IeRSRQ rsrq
        {
            get { return _rsrq; }
            internal set { _rsrq = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRSRP rsrp = new IeRSRP();
            rsrp.Decode(frame, cursor, context);
            this.rsrp = rsrp;

            IeRSRQ rsrq;
            rsrq = new IeRSRQ();
            rsrq.Decode(frame, cursor, context);
            this.rsrq = rsrq;
        }
        #endregion
    }
}
