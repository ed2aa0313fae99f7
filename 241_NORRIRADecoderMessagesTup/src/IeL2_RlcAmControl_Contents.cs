using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeL2_RlcAmControl_Contents
    {
        ReadOnlyCollection<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement> m_l2_RlcAmControlArray;

        public ReadOnlyCollection<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement> L2_RlcAmControlArray
        {
            get
            {
                if (m_l2_RlcAmControlArray == null)
                    m_l2_RlcAmControlArray = new ReadOnlyCollection<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement>(new List<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement>());
                return m_l2_RlcAmControlArray;
            }
            internal set { m_l2_RlcAmControlArray = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement> controlArrayElementList = new List<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement>(5);
            int index = 0;
            while (index < 5 && cursor.BitsLeft > 23)
            {
                IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement controlArrayElement = new IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement();
                controlArrayElement.Decode(frame, cursor, context);
                controlArrayElementList.Add(controlArrayElement);
                ++index;
            }
            L2_RlcAmControlArray = new ReadOnlyCollection<IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement>(controlArrayElementList);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class L2_RlcAmControlArrayElement
        {
            byte m_reportFormat;
            TagFORMAT_1 m_optionalFormat1;
            TagFORMAT_2 m_optionalFormat2;
            TagFORMAT_3 m_optionalFormat3;

            public byte ReportFormat
            {
                get { return m_reportFormat; }
                internal set { m_reportFormat = value; }
            }

            public TagFORMAT_1 OptionalFORMAT_1
            {
                get { return m_optionalFormat1; }
                internal set { m_optionalFormat1 = value; }
            }

            public TagFORMAT_2 OptionalFORMAT_2
            {
                get { return m_optionalFormat2; }
                internal set { m_optionalFormat2 = value; }
            }

            public TagFORMAT_3 OptionalFORMAT_3
            {
                get { return m_optionalFormat3; }
                internal set { m_optionalFormat3 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ReportFormat = frame.Data.ToByteBigEndian(cursor);

                if (ReportFormat < 1 || ReportFormat > 3)
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 40677), ReportFormat, gnga8s.qfuvok("", 4403), cursor.BitPosition - 8, cursor.BitPosition - 1);

                if (ReportFormat == 1)
                {
                    TagFORMAT_1 tagFormat1 = new TagFORMAT_1();
                    tagFormat1.Decode(frame, cursor, context);
                    OptionalFORMAT_1 = tagFormat1;
                }
                else if (ReportFormat == 2)
                {
                    TagFORMAT_2 tagFormat2 = new TagFORMAT_2();
                    tagFormat2.Decode(frame, cursor, context);
                    OptionalFORMAT_2 = tagFormat2;
                }
                else if (ReportFormat == 3)
                {
                    TagFORMAT_3 tagFormat3 = new TagFORMAT_3();
                    tagFormat3.Decode(frame, cursor, context);
                    OptionalFORMAT_3 = tagFormat3;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFORMAT_1
            {
                byte m_reserved;
                byte m_radioBearerId;
                IeL2_ControlPduData m_controlPduData;

                public byte Reserved
                {
                    get { return m_reserved; }
                    internal set { m_reserved = value; }
                }

                public byte RadioBearerId
                {
                    get { return m_radioBearerId; }
                    internal set { m_radioBearerId = value; }
                }

                public IeL2_ControlPduData controlPduDataVers1
                {
                    get { return m_controlPduData; }
                    internal set { m_controlPduData = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Reserved = (byte) frame.Data.ToUInt32BigEndian(cursor, 3);
                    RadioBearerId = (byte) ((uint) (byte) frame.Data.ToUInt32BigEndian(cursor, 5) + 1U);
                    IeL2_ControlPduData l2ControlPduData = new IeL2_ControlPduData();
                    l2ControlPduData.Decode(frame, cursor, context);
                    controlPduDataVers1 = l2ControlPduData;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFORMAT_2
            {
                byte m_length;
                byte m_timeOffset;
                byte m_reserved;
                byte m_radioBearerId;
                IeL2_ControlPduData m_controlPduData;

                public byte Length
                {
                    get { return m_length; }
                    internal set { m_length = value; }
                }

                public byte TimeOffset
                {
                    get { return m_timeOffset; }
                    internal set { m_timeOffset = value; }
                }

                public byte Reserved
                {
                    get { return m_reserved; }
                    internal set { m_reserved = value; }
                }

                public byte RadioBearerId
                {
                    get { return m_radioBearerId; }
                    internal set { m_radioBearerId = value; }
                }

                public IeL2_ControlPduData controlPduDataVers2
                {
                    get { return m_controlPduData; }
                    internal set { m_controlPduData = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Length = frame.Data.ToByteBigEndian(cursor);
                    if (Length < 3 || Length > 254)
                        context.AddRangeFaultWarning(gnga8s.qfuvok("", 29093), Length, gnga8s.qfuvok("", 45594), cursor.BitPosition - 8, cursor.BitPosition - 1);
                    cursor.PushBitLimit(Length * 8);
                    try
                    {
                        TimeOffset = frame.Data.ToByteBigEndian(cursor);
                        Reserved = (byte) frame.Data.ToUInt32BigEndian(cursor, 2);
                        RadioBearerId = (byte) frame.Data.ToUInt32BigEndian(cursor, 6);
                        if (RadioBearerId < 1 || RadioBearerId > 32)
                            context.AddRangeFaultWarning(gnga8s.qfuvok("", 51115), RadioBearerId, gnga8s.qfuvok("", 62733), cursor.BitPosition - 6, cursor.BitPosition - 1);
                        IeL2_ControlPduData l2ControlPduData = new IeL2_ControlPduData();
                        l2ControlPduData.Decode(frame, cursor, context);
                        controlPduDataVers2 = l2ControlPduData;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFORMAT_3
            {
                uint m_timeStamp;

                public uint TimeStamp
                {
                    get { return m_timeStamp; }
                    internal set { m_timeStamp = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    TimeStamp = frame.Data.ToUInt32BigEndian(cursor, 32);
                }
            }
        }
    }
}
