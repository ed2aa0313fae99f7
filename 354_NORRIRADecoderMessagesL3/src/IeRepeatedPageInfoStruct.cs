using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeRepeatedPageInfoStruct
    {
        public TagTBF OptionalTBF
        {
            get;
            internal set;
        }

        public TagRR OptionalRR
        {
            get;
            internal set;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagTBF
        {
            public TagPTMSI OptionalPTMSI
            {
                get;
                internal set;
            }

            public TagMOBILE_ID_TBF OptionalMOBILE_ID_TBF
            {
                get;
                internal set;
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagPTMSI
            {
                public uint PTMSI
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PTMSI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagMOBILE_ID_TBF
            {
                public byte LengthOfMobileIdentityContents
                {
                    get;
                    internal set;
                }

                public ReadOnlyCollection<byte> MobileIdentity
                {
                    get
                    {
                        if (m_mobileIdentity == null)
                        {
                            m_mobileIdentity = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m_mobileIdentity;
                    }
                    internal set
                    {
                        m_mobileIdentity = value;
                    }
                }
                private ReadOnlyCollection<byte> m_mobileIdentity;

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    LengthOfMobileIdentityContents = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    int capacity = (LengthOfMobileIdentityContents <= 16 ? LengthOfMobileIdentityContents : 16);
                    List<byte> elements = new List<byte>(capacity);
                    for (int i = 0; i < 16 && i < LengthOfMobileIdentityContents; i++)
                    {
                        elements.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

                    }
                    MobileIdentity = new ReadOnlyCollection<byte>(elements);
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    TagPTMSI element = new TagPTMSI();
                    element.Decode(frame, cursor, context);
                    this.OptionalPTMSI = element;
                }
                else
                {
                    TagMOBILE_ID_TBF element = new TagMOBILE_ID_TBF();
                    element.Decode(frame, cursor, context);
                    this.OptionalMOBILE_ID_TBF = element;
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagRR
        {
            public TagTMSI OptionalTMSI
            {
                get;
                internal set;
            }

            public TagMOBILE_ID_RR OptionalMOBILE_ID_RR
            {
                get;
                internal set;
            }

            public byte CHANNEL_NEEDED
            {
                get;
                internal set;
            }

            public TagPRIO OptionalPRIO
            {
                get;
                internal set;
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagTMSI
            {
                public uint TMSI
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    TMSI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagMOBILE_ID_RR
            {
                public byte LengthOfMobileIdentityContents
                {
                    get;
                    internal set;
                }

                public ReadOnlyCollection<byte> MobileIdentity
                {
                    get
                    {
                        if (m_mobileIdentity == null)
                        {
                            m_mobileIdentity = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m_mobileIdentity;
                    }
                    internal set
                    {
                        m_mobileIdentity = value;
                    }
                }
                private ReadOnlyCollection<byte> m_mobileIdentity;

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    LengthOfMobileIdentityContents = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    int capacity = (LengthOfMobileIdentityContents <= 16 ? LengthOfMobileIdentityContents : 16);
                    List<byte> elements = new List<byte>(capacity);
                    for (int i = 0; i < 16 && i < LengthOfMobileIdentityContents; i++)
                    {
                        elements.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

                    }
                    MobileIdentity = new ReadOnlyCollection<byte>(elements);
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagPRIO
            {
                public byte eMLPP_PRIORITY
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    eMLPP_PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    TagTMSI element = new TagTMSI();
                    element.Decode(frame, cursor, context);
                    this.OptionalTMSI = element;
                }
                else
                {
                    TagMOBILE_ID_RR element = new TagMOBILE_ID_RR();
                    element.Decode(frame, cursor, context);
                    this.OptionalMOBILE_ID_RR = element;
                }
                CHANNEL_NEEDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagPRIO element = new TagPRIO();
                    element.Decode(frame, cursor, context);
                    this.OptionalPRIO = element;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagTBF element = new TagTBF();
                element.Decode(frame, cursor, context);
                this.OptionalTBF = element;
            }
            else
            {
                TagRR element = new TagRR();
                element.Decode(frame, cursor, context);
                this.OptionalRR = element;
            }
        }
    }
}
