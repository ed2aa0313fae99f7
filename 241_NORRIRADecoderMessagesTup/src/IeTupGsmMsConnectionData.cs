using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupGsmMsConnectionData
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPDP
        {
            private byte delayClass;
            private byte reliabilityClass;
            private byte peakThroughput;
            private byte precedenceClass;
            private byte meanThroughput;
            public byte DelayClass
            {
                get
                {
                    return delayClass;
                }
                internal set
                {
                    delayClass = value;
                }
            }
            public byte ReliabilityClass
            {
                get
                {
                    return reliabilityClass;
                }
                internal set
                {
                    this.reliabilityClass = value;
                }
            }
            public byte PeakThroughput
            {
                get
                {
                    return peakThroughput;
                }
                internal set
                {
                    peakThroughput = value;
                }
            }
            public byte PrecedenceClass
            {
                get
                {
                    return precedenceClass;
                }
                internal set
                {
                    precedenceClass = value;
                }
            }
            public byte MeanThroughput
            {
                get
                {
                    return meanThroughput;
                }
                internal set
                {
                    this.meanThroughput = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                cursor.Move(2);
                DelayClass = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                ReliabilityClass = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                PeakThroughput = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                cursor.Move(1);
                PrecedenceClass = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                cursor.Move(3);
                MeanThroughput = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

        }

        TagPDP optionalPDP;
        public TagPDP OptionalPDP
        {
            get
            {
                return optionalPDP;
            }
            internal set
            {
                optionalPDP = value;
            }
        }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context, byte Type)
        {
            switch (Type)
            {
                case 0:
                    TagPDP pDPtemp = new TagPDP();
                    pDPtemp.Decode(frame, cursor, context);
                    OptionalPDP = pDPtemp;
                    break;
            }
        }

    }
}
