using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsDecodeStatusSamplePreEdition3
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRESERVED_HEADER
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }
        private IeHsDecodeStatusSamplePreEdition3.TagRESERVED_HEADER mdx;
        public IeHsDecodeStatusSamplePreEdition3.TagRESERVED_HEADER OptionalRESERVED_HEADER
        {
            get
            {
                return mdx;
            }
            internal set
            {
                mdx = value;
            }
        }
        private byte mdy;
        public byte additionalInfoPresent
        {
            get
            {
                return mdy;
            }
            internal set
            {
                mdy = value;
            }
        }
        private byte mdz;
        public byte newTransmission
        {
            get
            {
                return mdz;
            }
            internal set
            {
                mdz = value;
            }
        }
        private HsDschStatus mea;
        public HsDschStatus DschStatus
        {
            get
            {
                return mea;
            }
            internal set
            {
                mea = value;
            }
        }
        private byte meb;
        public byte SCCH_Valid
        {
            get
            {
                return meb;
            }
            internal set
            {
                meb = value;
            }
        }
        private byte mec;
        public byte SCCH_Demodulated
        {
            get
            {
                return mec;
            }
            internal set
            {
                mec = value;
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINFO
        {
            private byte mee;
            public byte CodeOffsetIndicator_low
            {
                get
                {
                    return mee;
                }
                internal set
                {
                    mee = value;
                }
            }
            private byte mef;
            public byte ModulationScheme
            {
                get
                {
                    return mef;
                }
                internal set
                {
                    mef = value;
                }
            }
            private byte meg;
            public byte HarqProcessId
            {
                get
                {
                    return meg;
                }
                internal set
                {
                    meg = value;
                }
            }
            private byte meh;
            public byte RedundancyVersion
            {
                get
                {
                    return meh;
                }
                internal set
                {
                    meh = value;
                }
            }
            private byte mei;
            public byte WinningScchIndex
            {
                get
                {
                    return mei;
                }
                internal set
                {
                    mei = value;
                }
            }
            private byte mej;
            public byte CodeGroupIndicator
            {
                get
                {
                    return mej;
                }
                internal set
                {
                    mej = value;
                }
            }
            private byte mek;
            public byte CodeOffsetIndicator_high
            {
                get
                {
                    return mek;
                }
                internal set
                {
                    mek = value;
                }
            }
            private ushort mel;
            public ushort HS_TransportBlockSize
            {
                get
                {
                    return mel;
                }
                internal set
                {
                    mel = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
            {
                CodeOffsetIndicator_low = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                ModulationScheme = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                HarqProcessId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                RedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                WinningScchIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                CodeOffsetIndicator_high = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                HS_TransportBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (logCode == 0x4206)
                {
                    cursor.Move(32);
                }
                else
                {
                    if (logCode == 0x4214)
                    {
                        cursor.Move(32);
                    }
                }
            }
        }
        private IeHsDecodeStatusSamplePreEdition3.TagINFO med;
        public IeHsDecodeStatusSamplePreEdition3.TagINFO OptionalINFO
        {
            get
            {
                return med;
            }
            internal set
            {
                med = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
        {
            cursor.Move(16);
            if (logCode == 0x4214)
            {
                IeHsDecodeStatusSamplePreEdition3.TagRESERVED_HEADER OptionalRESERVED_HEADERLocal = new IeHsDecodeStatusSamplePreEdition3.TagRESERVED_HEADER();
                OptionalRESERVED_HEADERLocal.Decode(frame, cursor, context);
                OptionalRESERVED_HEADER = OptionalRESERVED_HEADERLocal;
            }
            additionalInfoPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(2);
            newTransmission = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            DschStatus = (HsDschStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            SCCH_Valid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            SCCH_Demodulated = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (additionalInfoPresent == 0x01)
            {
                IeHsDecodeStatusSamplePreEdition3.TagINFO OptionalINFOLocal = new IeHsDecodeStatusSamplePreEdition3.TagINFO();
                OptionalINFOLocal.Decode(frame, cursor, context, logCode);
                OptionalINFO = OptionalINFOLocal;
            }
        }
    }
}
