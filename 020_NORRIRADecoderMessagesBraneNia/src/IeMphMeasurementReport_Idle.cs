namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <generated>
    /// Encoder generated source code
    /// </generated>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMphMeasurementReport_Idle
    {
        private IeTvpLength1_3 ieiLength;
        private IeSignalStrengthValue8Bit level;

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return ieiLength;
            }
            internal set { ieiLength = value; }
        }

        public IeSignalStrengthValue8Bit Level
        {
            get
            {
                return level;
            }
            internal set { level = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 temporaryIeTvpLength1_3;
            temporaryIeTvpLength1_3 = new IeTvpLength1_3();
            temporaryIeTvpLength1_3.Decode(frame, cursor, context);
            IeiLength = temporaryIeTvpLength1_3;
            IeSignalStrengthValue8Bit temporaryIeSignalStrengthValue8Bit;
            temporaryIeSignalStrengthValue8Bit = new IeSignalStrengthValue8Bit();
            temporaryIeSignalStrengthValue8Bit.Decode(frame, cursor, context);
            Level = temporaryIeSignalStrengthValue8Bit;
        }
    }
}
