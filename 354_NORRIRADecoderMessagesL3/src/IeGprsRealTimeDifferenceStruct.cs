namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGprsRealTimeDifferenceStruct
    {
        ///<remarks/>
        public TagRtd6 OptionalRtd6 {get; internal set;}

        ///<remarks/>
        public TagRtd12 OptionalRtd12 {get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var element = new TagRtd6();
                element.Decode(frame, cursor, context);
                this.OptionalRtd6 = element;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var element = new TagRtd12();
                element.Decode(frame, cursor, context);
                this.OptionalRtd12 = element;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagRtd6
        {
            ///<remarks/>
            public System.Nullable<byte> OptionalBA_Index_Start_RTD6 {get; internal set;}

            ///<remarks/>
            public IeRrRtd6Struct Rtd6 {get; internal set;}

            ///<remarks/>
            private IList<IeRrRtd6Struct> m_rtd6Sequence;
            public ReadOnlyCollection<IeRrRtd6Struct> Rtd6Sequence {
                get {
                    if(m_rtd6Sequence == null) {
                        m_rtd6Sequence = new ReadOnlyCollection<IeRrRtd6Struct>(new List<IeRrRtd6Struct>());
                    }
                    return (ReadOnlyCollection<IeRrRtd6Struct>)m_rtd6Sequence;
                }
                internal set {
                    m_rtd6Sequence = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    this.OptionalBA_Index_Start_RTD6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
                {
                    var element = new IeRrRtd6Struct();
                    element.Decode(frame, cursor, context);
                    this.Rtd6 = element;
                }
                var rtd6SequenceSeq = new List<IeRrRtd6Struct>(64);
                for(int i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0; ++i)
                {
                    var element = new IeRrRtd6Struct();
                    element.Decode(frame, cursor, context);
                    rtd6SequenceSeq.Add(element);
                }
                this.Rtd6Sequence = new ReadOnlyCollection<IeRrRtd6Struct>(rtd6SequenceSeq);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagRtd12
        {
            ///<remarks/>
            public System.Nullable<byte> OptionalBA_Index_Start_RTD12 {get; internal set;}

            ///<remarks/>
            public IeRrRtd12Struct Rtd12 {get; internal set;}

            ///<remarks/>
            private IList<IeRrRtd12Struct> m_rtd12Sequence;
            public ReadOnlyCollection<IeRrRtd12Struct> Rtd12Sequence {
                get {
                    if(m_rtd12Sequence == null) {
                        m_rtd12Sequence = new ReadOnlyCollection<IeRrRtd12Struct>(new List<IeRrRtd12Struct>());
                    }
                    return (ReadOnlyCollection<IeRrRtd12Struct>)m_rtd12Sequence;
                }
                internal set {
                    m_rtd12Sequence = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    this.OptionalBA_Index_Start_RTD12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
                {
                    var element = new IeRrRtd12Struct();
                    element.Decode(frame, cursor, context);
                    this.Rtd12 = element;
                }
                var rtd12SequenceSeq = new List<IeRrRtd12Struct>(256);
                for(int i = 0; i < 256 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0; ++i)
                {
                    var element = new IeRrRtd12Struct();
                    element.Decode(frame, cursor, context);
                    rtd12SequenceSeq.Add(element);
                }
                this.Rtd12Sequence = new ReadOnlyCollection<IeRrRtd12Struct>(rtd12SequenceSeq);
            }
        }
    }
}
