namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>Table 10.5.2.30 RequestReference</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeRequestReference
    {
        /// <summary>Request Reference: RAI</summary>
        public IeRandomAccessInfo RAI
        {
            get;
            internal set;
        }

        /// <summary>Request Reference: FrameNr</summary>
        public IeStartingTime FrameNr
        {
            get;
            internal set;
        }

        /// <summary>To decode tag IeRequestReference</summary>
        /// <param name="frame">value</param>
        /// <param name="cursor">value</param>
        /// <param name="context">value</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRandomAccessInfo IeRandomAccessInfoNew = new IeRandomAccessInfo();
            IeRandomAccessInfoNew.Decode(frame, cursor, context);
            this.RAI = IeRandomAccessInfoNew;
            IeStartingTime IeStartingTimeNew = new IeStartingTime();
            IeStartingTimeNew.Decode(frame, cursor, context);
            this.FrameNr = IeStartingTimeNew;
        }
    }
}
