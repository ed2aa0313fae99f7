namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRealTimeDifferenceDescriptionStruct_9_1_54
    {
        public TagRTD6 OptionalRTD6 { get; internal set; }

        public TagRTD12 OptionalRTD12 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRTD6 dec = new TagRTD6();
                dec.Decode(frame, cursor, context);
                OptionalRTD6 = dec;
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRTD12 dec = new TagRTD12();
                dec.Decode(frame, cursor, context);
                OptionalRTD12 = dec;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRTD6
        {
            public byte? OptionalBaIndexStart_RTD { get; internal set; }

            public IeRTD6Struct_9_1_54 FirstRtdStruct { get; internal set; }

            public ReadOnlyCollection<IeRTD6Struct_9_1_54> RtdBaList
            {
                get
                {
                    if (m_rtdBaList == null)
                        m_rtdBaList = new ReadOnlyCollection<IeRTD6Struct_9_1_54>(new List<IeRTD6Struct_9_1_54>());
                    return m_rtdBaList;
                }
                internal set { m_rtdBaList = value; }
            }

            private ReadOnlyCollection<IeRTD6Struct_9_1_54> m_rtdBaList;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    OptionalBaIndexStart_RTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }

                IeRTD6Struct_9_1_54 dec = new IeRTD6Struct_9_1_54();
                dec.Decode(frame, cursor, context);
                FirstRtdStruct = dec;

                var size = 64;
                List<IeRTD6Struct_9_1_54> theRtdBaList = new List<IeRTD6Struct_9_1_54>(size);
                for (var i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0; i++)
                {
                    IeRTD6Struct_9_1_54 elem = new IeRTD6Struct_9_1_54();
                    elem.Decode(frame, cursor, context);
                    theRtdBaList.Add(elem);
                }

                RtdBaList = new ReadOnlyCollection<IeRTD6Struct_9_1_54>(theRtdBaList);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRTD12
        {
            public byte? OptionalBaIndexStart_RTD { get; internal set; }

            public IeRTD12Struct_9_1_54 FirstRtdStruct { get; internal set; }

            public ReadOnlyCollection<IeRTD12Struct_9_1_54> RtdBaList
            {
                get
                {
                    if (m_rtdBaList == null)
                        m_rtdBaList = new ReadOnlyCollection<IeRTD12Struct_9_1_54>(new List<IeRTD12Struct_9_1_54>());
                    return m_rtdBaList;
                }
                internal set { m_rtdBaList = value; }
            }

            private ReadOnlyCollection<IeRTD12Struct_9_1_54> m_rtdBaList;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    OptionalBaIndexStart_RTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }

                IeRTD12Struct_9_1_54 dec = new IeRTD12Struct_9_1_54();
                dec.Decode(frame, cursor, context);
                FirstRtdStruct = dec;

                var size = 64;
                List<IeRTD12Struct_9_1_54> theRtdBaList = new List<IeRTD12Struct_9_1_54>(size);
                for (var i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0; i++)
                {
                    IeRTD12Struct_9_1_54 elem = new IeRTD12Struct_9_1_54();
                    elem.Decode(frame, cursor, context);
                    theRtdBaList.Add(elem);
                }

                RtdBaList = new ReadOnlyCollection<IeRTD12Struct_9_1_54>(theRtdBaList);
            }
        }
    }
}
