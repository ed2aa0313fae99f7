namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [DisplayName("PDSCH Demodulation Info")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [Message(MessageIdentity.HiSilicon_PdschDemodulationInfo)]
    [ParentMessage(797, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconPdschDemodulationInfo : HiSiliconReportedDataMessage
    {
        private TagReportedData optionalReportedData;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPdschDemodulationInfo)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new HiSiliconPdschDemodulationInfo(identity, data));
        }

        protected HiSiliconPdschDemodulationInfo(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public TagReportedData OptionalReportedData
        {
            get
            {
                return optionalReportedData;
            }
            internal set
            {
                optionalReportedData = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (cursor.BitsLeft > 0)
            {
                TagReportedData temp = new TagReportedData();
                temp.Decode(frame, cursor, context);
                OptionalReportedData = temp;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagReportedData
        {
            uint messageID;
            ushort recordNum;
            ReadOnlyCollection<PdschDemodulationInfoElement> m_pdschDemodulationInfo;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class PdschDemodulationInfoElement
            {
                ushort systemFrameNumber;
                byte subframeNumber;
                uint slot0Bitmap_0;
                uint slot0Bitmap_1;
                uint slot0Bitmap_2;
                uint slot0Bitmap_3;
                uint slot1Bitmap_0;
                uint slot1Bitmap_1;
                uint slot1Bitmap_2;
                uint slot1Bitmap_3;

                public ushort SystemFrameNumber
                {
                    get
                    {
                        return systemFrameNumber;
                    }
                    internal set
                    {
                        systemFrameNumber = value;
                    }
                }

                public byte SubframeNumber
                {
                    get
                    {
                        return subframeNumber;
                    }
                    internal set
                    {
                        subframeNumber = value;
                    }
                }

                public uint Slot0Bitmap0
                {
                    get
                    {
                        return slot0Bitmap_0;
                    }
                    internal set
                    {
                        slot0Bitmap_0 = value;
                    }
                }

                public uint Slot0Bitmap1
                {
                    get
                    {
                        return slot0Bitmap_1;
                    }
                    internal set
                    {
                        slot0Bitmap_1 = value;
                    }
                }

                public uint Slot0Bitmap2
                {
                    get
                    {
                        return slot0Bitmap_2;
                    }
                    internal set
                    {
                        slot0Bitmap_2 = value;
                    }
                }

                public uint Slot0Bitmap3
                {
                    get
                    {
                        return slot0Bitmap_3;
                    }
                    internal set
                    {
                        slot0Bitmap_3 = value;
                    }
                }

                public uint Slot1Bitmap0
                {
                    get
                    {
                        return slot1Bitmap_0;
                    }
                    internal set
                    {
                        slot1Bitmap_0 = value;
                    }
                }

                public uint Slot1Bitmap1
                {
                    get
                    {
                        return slot1Bitmap_1;
                    }
                    internal set
                    {
                        slot1Bitmap_1 = value;
                    }
                }

                public uint Slot1Bitmap2
                {
                    get
                    {
                        return slot1Bitmap_2;
                    }
                    internal set
                    {
                        slot1Bitmap_2 = value;
                    }
                }

                public uint Slot1Bitmap3
                {
                    get
                    {
                        return slot1Bitmap_3;
                    }
                    internal set
                    {
                        slot1Bitmap_3 = value;
                    }
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    if (SystemFrameNumber > 1023)
                        context.AddRangeFaultWarning("Wrong DescriptionField", SystemFrameNumber, "Allowed Values", (cursor.BitPosition - 16), (cursor.BitPosition - 1));

                    SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                    if (SubframeNumber > 9)
                        context.AddRangeFaultWarning("Wrong DescriptionField", SubframeNumber, "Allowed Values", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                    cursor.Move(8);

                    Slot0Bitmap0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    Slot0Bitmap1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    Slot0Bitmap2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    Slot0Bitmap3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                    Slot1Bitmap0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    Slot1Bitmap1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    Slot1Bitmap2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    Slot1Bitmap3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
            }

            public uint MessageId
            {
                get
                {
                    return messageID;
                }
                internal set
                {
                    messageID = value;
                }
            }

            public ushort RecordNum
            {
                get
                {
                    return recordNum;
                }
                internal set
                {
                    recordNum = value;
                }
            }

            public ReadOnlyCollection<PdschDemodulationInfoElement> PdschDemodulationInfo
            {
                get
                {
                    if (m_pdschDemodulationInfo == null) m_pdschDemodulationInfo = new ReadOnlyCollection<PdschDemodulationInfoElement>(new List<PdschDemodulationInfoElement>());
                    return m_pdschDemodulationInfo;
                }
                internal set
                {
                    m_pdschDemodulationInfo = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                RecordNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (RecordNum > 10)
                {
                    context.AddRangeFaultWarning("Wrong DescriptionField", RecordNum, "Allowed Values", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                cursor.Move(16);
                List<PdschDemodulationInfoElement> pdschdemodulationinfoTemp = new List<PdschDemodulationInfoElement>(RecordNum > 10 ? 10 : RecordNum);
                for (int i1 = 0; i1 < RecordNum; i1++)
                {
                    if (i1 < 10)
                    {
                        PdschDemodulationInfoElement pdschdemodulationinfo = new PdschDemodulationInfoElement();
                        pdschdemodulationinfo.Decode(frame, cursor, context);
                        pdschdemodulationinfoTemp.Add(pdschdemodulationinfo);
                    }
                }
                PdschDemodulationInfo = new ReadOnlyCollection<PdschDemodulationInfoElement>(pdschdemodulationinfoTemp);
            }
        }
    }

}
