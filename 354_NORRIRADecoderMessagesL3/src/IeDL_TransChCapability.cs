namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDL_TransChCapability
    {
        public MaxNoBits maxNoBitsReceived { get; internal set; }

        public MaxNoBits maxConvCodeBitsReceived { get; internal set; }

        public IeTurboSupport turboDecodingSupport { get; internal set; }

        public MaxSimultaneousTransChsDL maxSimultaneousTransChs { get; internal set; }

        public IeMaxSimultaneousCCTrCH_Count maxSimultaneousCCTrCH_Count { get; internal set; }

        public MaxTransportBlocksDL maxReceivedTransportBlocks { get; internal set; }

        public MaxNumberOfTFC_DL maxNumberOfTFC { get; internal set; }

        public MaxNumberOfTF maxNumberOfTF { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int maxNoBitsReceivedLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.maxNoBitsReceived = (MaxNoBits)maxNoBitsReceivedLocal;
            int maxConvCodeBitsReceivedLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.maxConvCodeBitsReceived = (MaxNoBits)maxConvCodeBitsReceivedLocal;
            IeTurboSupport turboDecodingSupportLocal = new IeTurboSupport();
            turboDecodingSupportLocal.Decode(frame, cursor, context);
            this.turboDecodingSupport = turboDecodingSupportLocal;
            int maxSimultaneousTransChsLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.maxSimultaneousTransChs = (MaxSimultaneousTransChsDL)maxSimultaneousTransChsLocal;
            IeMaxSimultaneousCCTrCH_Count maxSimultaneousCCTrCH_CountLocal = new IeMaxSimultaneousCCTrCH_Count();
            maxSimultaneousCCTrCH_CountLocal.Decode(frame, cursor, context);
            this.maxSimultaneousCCTrCH_Count = maxSimultaneousCCTrCH_CountLocal;
            int maxReceivedTransportBlocksLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.maxReceivedTransportBlocks = (MaxTransportBlocksDL)maxReceivedTransportBlocksLocal;
            int maxNumberOfTFCLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.maxNumberOfTFC = (MaxNumberOfTFC_DL)maxNumberOfTFCLocal;
            int maxNumberOfTFLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.maxNumberOfTF = (MaxNumberOfTF)maxNumberOfTFLocal;
        }
    }
}
