using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupGsmMsCapabilityData
    {
        private TagCM1 m_OptCM1;
        private TagCM2 m_OptCM2;
        private TagCM3 m_OptCM3;
        private TagMSNC m_OptMSNC;
        private TagMSRAC m_OptMSRAC;
        private TagGPRS_CLASS m_OptGPRS_CLASS;
        private TagPDCCH_CH_SUPPORT m_OptPDCCH_CH_SUPPORT;

        public TagCM1 OptionalCM1
        {
            get
            {
                return m_OptCM1;
            }
            internal set
            {
                m_OptCM1 = value;
            }
        }

        public TagCM2 OptionalCM2
        {
            get
            {
                return m_OptCM2;
            }
            internal set
            {
                m_OptCM2 = value;
            }
        }

        public TagCM3 OptionalCM3
        {
            get
            {
                return m_OptCM3;
            }
            internal set
            {
                m_OptCM3 = value;
            }
        }

        public TagMSNC OptionalMSNC
        {
            get
            {
                return m_OptMSNC;
            }
            internal set
            {
                m_OptMSNC = value;
            }
        }

        public TagMSRAC OptionalMSRAC
        {
            get
            {
                return m_OptMSRAC;
            }
            internal set
            {
                m_OptMSRAC = value;
            }
        }

        public TagGPRS_CLASS OptionalGPRS_CLASS
        {
            get
            {
                return m_OptGPRS_CLASS;
            }
            internal set
            {
                m_OptGPRS_CLASS = value;
            }
        }

        public TagPDCCH_CH_SUPPORT OptionalPDCCH_CH_SUPPORT
        {
            get
            {
                return m_OptPDCCH_CH_SUPPORT;
            }
            internal set
            {
                m_OptPDCCH_CH_SUPPORT = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte Type)
        {
          switch(Type)
            {
                case 0x00:
                   TagCM1 cm1 = new TagCM1();
                   cm1.Decode(frame, cursor, context);
                   OptionalCM1 = cm1;
                break;

                case 0x01:
                  TagCM2 cm2 = new TagCM2();
                  cm2.Decode(frame, cursor, context);
                  OptionalCM2 = cm2;
                break;

                case 0x02:
                  TagCM3 cm3 = new TagCM3(); 
                  cm3.Decode(frame, cursor, context);
                  OptionalCM3 = cm3;
                break;

                case 0x03:
                  TagMSNC msnc = new TagMSNC();
                  msnc.Decode(frame, cursor, context);
                  OptionalMSNC = msnc;
                break;

                case 0x04:
                  TagMSRAC msrac = new TagMSRAC();
                  msrac.Decode(frame, cursor, context);
                  OptionalMSRAC = msrac;
                break;

                case 0x05:
                  TagGPRS_CLASS gprs_class = new TagGPRS_CLASS();
                  gprs_class.Decode(frame, cursor, context);
                  OptionalGPRS_CLASS = gprs_class;
                break;

                case 0x06:
                 TagPDCCH_CH_SUPPORT pdcch = new TagPDCCH_CH_SUPPORT();
                 pdcch.Decode(frame, cursor, context);
                 OptionalPDCCH_CH_SUPPORT = pdcch;
                break;
            }
        }
      
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCM1
        {
            private IeMobileStationClassmark1 m_mobileStationClassmark1;

            public IeMobileStationClassmark1 mobileStationClassmark1
            {
                get
                {
                    return m_mobileStationClassmark1;
                }
                internal set
                {
                    m_mobileStationClassmark1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ie = new IeMobileStationClassmark1();
                ie.Decode(frame, cursor, context);
                mobileStationClassmark1 = ie;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCM2
        {
            private ReadOnlyCollection<byte> m_msgData;

            public ReadOnlyCollection<byte> MsgData
            {
                get
                {
                    if (m_msgData == null)
                    {
                        m_msgData = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_msgData;
                }
                internal set
                {
                    m_msgData = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                var lstResult = new List<byte>(3);
                for (int i = 0; i < 3; i++)
                {
                    lstResult.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                MsgData = new ReadOnlyCollection<byte>(lstResult);
                return;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCM3
        {
            private ReadOnlyCollection<byte> m_msgData;

            public ReadOnlyCollection<byte> MsgData
            {
                get
                {
                    if (m_msgData == null)
                    {
                        m_msgData = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_msgData;
                }
                internal set
                {
                    m_msgData = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var lstResult = new List<byte>(14);
                int nLoop = 0;
               
                while (nLoop < 14 && cursor.BitsLeft > 0)
                {
                    lstResult.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    nLoop++;
                }
                MsgData = new ReadOnlyCollection<byte>(lstResult);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMSNC
        {
            private byte m_msnc;

            public byte msnc
            {
                get
                {
                    return m_msnc;
                }
                internal set
                {
                    m_msnc = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                msnc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMSRAC
        {
            private ReadOnlyCollection<byte> m_msgData;

            public ReadOnlyCollection<byte> MsgData
            {
                get
                {
                    if (m_msgData == null)
                    {
                        m_msgData = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_msgData;
                }
                internal set
                {
                    m_msgData = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var lstResult = new List<byte>(14);
                int nLoop = 0;

                while (nLoop < 14 && cursor.BitsLeft > 0)
                {
                 lstResult.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                 nLoop++;
                }
                MsgData = new ReadOnlyCollection<byte>(lstResult);   
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGPRS_CLASS
        {
            private byte m_gprsClass;

            public byte GprsClass
            {
                get
                {
                    return m_gprsClass;
                }
                internal set
                {
                    m_gprsClass = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                GprsClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPDCCH_CH_SUPPORT
        {
            private byte m_pccchChannelSupport;

            public byte PccchChannelSupport
            {
                get
                {
                    return m_pccchChannelSupport;
                }
                internal set
                {
                    m_pccchChannelSupport = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PccchChannelSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
