using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupProtocolReport_DecoderStatus
    {
        private byte m_layout;

        private IeTupProtocolReport_DecoderStatus.TagTYPE1 m_optionalTYPE1;

        private IeTupProtocolReport_DecoderStatus.TagTYPE2 m_optionalTYPE2;

        public byte layout
        {
            get
            {
                return m_layout;
            }

            internal set
            {
                m_layout = value;
            }
        }

        public IeTupProtocolReport_DecoderStatus.TagTYPE1 OptionalTYPE1
        {
            get
            {
                return m_optionalTYPE1;
            }

            internal set
            {
                m_optionalTYPE1 = value;
            }
        }

        public IeTupProtocolReport_DecoderStatus.TagTYPE2 OptionalTYPE2
        {
            get
            {
                return m_optionalTYPE2;
            }

            internal set
            {
                m_optionalTYPE2 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            layout = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (layout)
            {
                case 1:
                    {
                        IeTupProtocolReport_DecoderStatus.TagTYPE1 tagTYPE = new IeTupProtocolReport_DecoderStatus.TagTYPE1();
                        tagTYPE.Decode(frame, cursor, context);
                        OptionalTYPE1 = tagTYPE;
                        break;
                    }

                case 2:
                    {
                        IeTupProtocolReport_DecoderStatus.TagTYPE2 tagTYPE = new IeTupProtocolReport_DecoderStatus.TagTYPE2();
                        tagTYPE.Decode(frame, cursor, context);
                        OptionalTYPE2 = tagTYPE;
                        break;
                    }
            }
        }

        public IeTupProtocolReport_DecoderStatus()
        {
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        public class TagTYPE1
        {
            private IeGsmDecoderStatus_Bit32 m_oldEventState;

            private IeGsmDecoderStatus_Bit32 m_empslEventState;

            private IeGsmDecoderStatus_Bit8 m_mode;

            private IeGsmDecoderStatus_Bit16_Signed m_bcchArfcn;

            private IeGsmDecoderStatus_Bit8 m_bsic;

            private IeGsmDecoderStatus_Bit16_Signed m_tchArfcn;

            private IeGsmDecoderStatus_Bit8 m_channelType;

            private IeGsmDecoderStatus_Bit8 m_channelMode;

            private IeLength8AsciiString_8bit m_compressedImei;

            private IeLength8AsciiString_8bit m_hw;

            private IeLength8AsciiString_8bit m_sw;

            private IeLength8AsciiString_8bit m_prettyImei;

            private IeGsmDecoderStatus_Bit64 m_msStatus;

            private IeGsmDecoderStatus_Bit8 m_ccState;

            public IeGsmDecoderStatus_Bit32 OptionaloldEventState
            {
                get
                {
                    return m_oldEventState;
                }

                internal set
                {
                    m_oldEventState = value;
                }
            }

            public IeGsmDecoderStatus_Bit32 OptionalempslEventState
            {
                get
                {
                    return m_empslEventState;
                }

                internal set
                {
                    m_empslEventState = value;
                }
            }

            public IeGsmDecoderStatus_Bit8 Optionalmode
            {
                get
                {
                    return m_mode;
                }

                internal set
                {
                    m_mode = value;
                }
            }

            public IeGsmDecoderStatus_Bit16_Signed OptionalbcchArfcn
            {
                get
                {
                    return m_bcchArfcn;
                }

                internal set
                {
                    m_bcchArfcn = value;
                }
            }

            public IeGsmDecoderStatus_Bit8 Optionalbsic
            {
                get
                {
                    return m_bsic;
                }

                internal set
                {
                    m_bsic = value;
                }
            }

            public IeGsmDecoderStatus_Bit16_Signed OptionaltchArfcn
            {
                get
                {
                    return m_tchArfcn;
                }

                internal set
                {
                    m_tchArfcn = value;
                }
            }

            public IeGsmDecoderStatus_Bit8 OptionalchannelType
            {
                get
                {
                    return m_channelType;
                }

                internal set
                {
                    m_channelType = value;
                }
            }

            public IeGsmDecoderStatus_Bit8 OptionalchannelMode
            {
                get
                {
                    return m_channelMode;
                }

                internal set
                {
                    m_channelMode = value;
                }
            }

            public IeLength8AsciiString_8bit OptionalcompressedImei
            {
                get
                {
                    return m_compressedImei;
                }

                internal set
                {
                    m_compressedImei = value;
                }
            }

            public IeLength8AsciiString_8bit Optionalhw
            {
                get
                {
                    return m_hw;
                }

                internal set
                {
                    m_hw = value;
                }
            }

            public IeLength8AsciiString_8bit Optionalsw
            {
                get
                {
                    return m_sw;
                }

                internal set
                {
                    m_sw = value;
                }
            }

            public IeLength8AsciiString_8bit OptionalprettyImei
            {
                get
                {
                    return m_prettyImei;
                }

                internal set
                {
                    m_prettyImei = value;
                }
            }

            public IeGsmDecoderStatus_Bit64 OptionalmsStatus
            {
                get
                {
                    return m_msStatus;
                }

                internal set
                {
                    m_msStatus = value;
                }
            }

            public IeGsmDecoderStatus_Bit8 OptionalccState
            {
                get
                {
                    return m_ccState;
                }

                internal set
                {
                    m_ccState = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                bool flag = false;
                while (!flag)
                {
                    if (OptionaloldEventState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                    {
                        IeGsmDecoderStatus_Bit32 ieGsmDecoderStatus_Bit = new IeGsmDecoderStatus_Bit32();
                        ieGsmDecoderStatus_Bit.Decode(frame, cursor, context);
                        OptionaloldEventState = ieGsmDecoderStatus_Bit;
                    }
                    else if (OptionalempslEventState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                    {
                        IeGsmDecoderStatus_Bit32 ieGsmDecoderStatus_Bit2 = new IeGsmDecoderStatus_Bit32();
                        ieGsmDecoderStatus_Bit2.Decode(frame, cursor, context);
                        OptionalempslEventState = ieGsmDecoderStatus_Bit2;
                    }
                    else if (Optionalmode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
                    {
                        IeGsmDecoderStatus_Bit8 ieGsmDecoderStatus_Bit3 = new IeGsmDecoderStatus_Bit8();
                        ieGsmDecoderStatus_Bit3.Decode(frame, cursor, context);
                        Optionalmode = ieGsmDecoderStatus_Bit3;
                    }
                    else if (OptionalbcchArfcn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
                    {
                        IeGsmDecoderStatus_Bit16_Signed ieGsmDecoderStatus_Bit16_Signed = new IeGsmDecoderStatus_Bit16_Signed();
                        ieGsmDecoderStatus_Bit16_Signed.Decode(frame, cursor, context);
                        OptionalbcchArfcn = ieGsmDecoderStatus_Bit16_Signed;
                    }
                    else if (Optionalbsic == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
                    {
                        IeGsmDecoderStatus_Bit8 ieGsmDecoderStatus_Bit4 = new IeGsmDecoderStatus_Bit8();
                        ieGsmDecoderStatus_Bit4.Decode(frame, cursor, context);
                        Optionalbsic = ieGsmDecoderStatus_Bit4;
                    }
                    else if (OptionaltchArfcn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
                    {
                        IeGsmDecoderStatus_Bit16_Signed ieGsmDecoderStatus_Bit16_Signed2 = new IeGsmDecoderStatus_Bit16_Signed();
                        ieGsmDecoderStatus_Bit16_Signed2.Decode(frame, cursor, context);
                        OptionaltchArfcn = ieGsmDecoderStatus_Bit16_Signed2;
                    }
                    else if (OptionalchannelType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
                    {
                        IeGsmDecoderStatus_Bit8 ieGsmDecoderStatus_Bit5 = new IeGsmDecoderStatus_Bit8();
                        ieGsmDecoderStatus_Bit5.Decode(frame, cursor, context);
                        OptionalchannelType = ieGsmDecoderStatus_Bit5;
                    }
                    else if (OptionalchannelMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u))
                    {
                        IeGsmDecoderStatus_Bit8 ieGsmDecoderStatus_Bit6 = new IeGsmDecoderStatus_Bit8();
                        ieGsmDecoderStatus_Bit6.Decode(frame, cursor, context);
                        OptionalchannelMode = ieGsmDecoderStatus_Bit6;
                    }
                    else if (OptionalcompressedImei == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u))
                    {
                        IeLength8AsciiString_8bit ieLength8AsciiString_8bit = new IeLength8AsciiString_8bit();
                        ieLength8AsciiString_8bit.Decode(frame, cursor, context);
                        OptionalcompressedImei = ieLength8AsciiString_8bit;
                    }
                    else if (Optionalhw == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
                    {
                        IeLength8AsciiString_8bit ieLength8AsciiString_8bit2 = new IeLength8AsciiString_8bit();
                        ieLength8AsciiString_8bit2.Decode(frame, cursor, context);
                        Optionalhw = ieLength8AsciiString_8bit2;
                    }
                    else if (Optionalsw == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11u))
                    {
                        IeLength8AsciiString_8bit ieLength8AsciiString_8bit3 = new IeLength8AsciiString_8bit();
                        ieLength8AsciiString_8bit3.Decode(frame, cursor, context);
                        Optionalsw = ieLength8AsciiString_8bit3;
                    }
                    else if (OptionalprettyImei == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12u))
                    {
                        IeLength8AsciiString_8bit ieLength8AsciiString_8bit4 = new IeLength8AsciiString_8bit();
                        ieLength8AsciiString_8bit4.Decode(frame, cursor, context);
                        OptionalprettyImei = ieLength8AsciiString_8bit4;
                    }
                    else if (OptionalmsStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13u))
                    {
                        IeGsmDecoderStatus_Bit64 ieGsmDecoderStatus_Bit64 = new IeGsmDecoderStatus_Bit64();
                        ieGsmDecoderStatus_Bit64.Decode(frame, cursor, context);
                        OptionalmsStatus = ieGsmDecoderStatus_Bit64;
                    }
                    else if (OptionalccState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 14u))
                    {
                        IeGsmDecoderStatus_Bit8 ieGsmDecoderStatus_Bit7 = new IeGsmDecoderStatus_Bit8();
                        ieGsmDecoderStatus_Bit7.Decode(frame, cursor, context);
                        OptionalccState = ieGsmDecoderStatus_Bit7;
                    }
                    else
                    {
                        flag = true;
                    }
                }
            }


            public TagTYPE1()
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        public class TagTYPE2
        {
            private ReadOnlyCollection<UpdaterListElement> m_updaterList;

            private byte m_updaterCount;

            public byte UpdaterCount
            {
                get
                {
                    return m_updaterCount;
                }

                internal set
                {
                    m_updaterCount = value;
                }
            }

            public ReadOnlyCollection<UpdaterListElement> UpdaterList
            {
                get
                {
                    if (m_updaterList == null)
                    {
                        m_updaterList = new ReadOnlyCollection<UpdaterListElement>(new System.Collections.Generic.List<UpdaterListElement>());
                    }

                    return m_updaterList;
                }

                internal set
                {
                    m_updaterList = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UpdaterCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                List<UpdaterListElement> list = new List<UpdaterListElement>((UpdaterCount <= 256) ? ((int)UpdaterCount) : 256);

                int num = 0;
                while ((num < 256) && (num < (int)(UpdaterCount)))
                {
                    UpdaterListElement updaterListElement = new UpdaterListElement();
                    updaterListElement.Decode(frame, cursor, context);
                    list.Add(updaterListElement);
                    num++;
                }

                UpdaterList = new ReadOnlyCollection<UpdaterListElement>(list);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

            public class UpdaterListElement
            {
                private ReadOnlyCollection<PropertyListElement> m_propertyList;

                private byte m_statusUpdaterId;

                private byte m_propertyCount;

                public byte StatusUpdaterId
                {
                    get
                    {
                        return m_statusUpdaterId;
                    }

                    internal set
                    {
                        m_statusUpdaterId = value;
                    }
                }

                public byte PropertyCount
                {
                    get
                    {
                        return m_propertyCount;
                    }

                    internal set
                    {
                        m_propertyCount = value;
                    }
                }

                public ReadOnlyCollection<PropertyListElement> PropertyList
                {
                    get
                    {
                        if (m_propertyList == null)
                        {
                            m_propertyList = new ReadOnlyCollection<PropertyListElement>(new System.Collections.Generic.List<PropertyListElement>());
                        }

                        return m_propertyList;
                    }

                    internal set
                    {
                        m_propertyList = value;
                    }
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    StatusUpdaterId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    PropertyCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    List<PropertyListElement> list = new List<PropertyListElement>((PropertyCount <= 256) ? ((int)PropertyCount) : 256);

                    int num = 0;
                    while ((num < 256) && (num < (int)(PropertyCount)))
                    {
                        PropertyListElement propertyListElement = new PropertyListElement();
                        propertyListElement.Decode(frame, cursor, context);
                        list.Add(propertyListElement);
                        num++;
                    }

                    PropertyList = new ReadOnlyCollection<PropertyListElement>(list);
                }


                public UpdaterListElement()
                {
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

                public class PropertyListElement
                {
                    private byte m_propertyId;

                    private ushort m_dataType;

                    private TagVT_BOOL m_vtBool;

                    private TagVT_UI2 m_vtUi2;

                    private TagVT_UI4 m_vtUi4;

                    public byte PropertyId
                    {
                        get
                        {
                            return m_propertyId;
                        }

                        internal set
                        {
                            m_propertyId = value;
                        }
                    }

                    public ushort DataType
                    {
                        get
                        {
                            return m_dataType;
                        }

                        internal set
                        {
                            m_dataType = value;
                        }
                    }

                    public TagVT_BOOL OptionalVT_BOOL
                    {
                        get
                        {
                            return m_vtBool;
                        }

                        internal set
                        {
                            m_vtBool = value;
                        }
                    }

                    public TagVT_UI2 OptionalVT_UI2
                    {
                        get
                        {
                            return m_vtUi2;
                        }

                        internal set
                        {
                            m_vtUi2 = value;
                        }
                    }

                    public TagVT_UI4 OptionalVT_UI4
                    {
                        get
                        {
                            return m_vtUi4;
                        }

                        internal set
                        {
                            m_vtUi4 = value;
                        }
                    }


                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        PropertyId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        DataType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                        switch (DataType)
                        {
                            case 19:
                                {
                                    TagVT_UI4 tagVT_UI4 = new TagVT_UI4();
                                    tagVT_UI4.Decode(frame, cursor, context);
                                    OptionalVT_UI4 = tagVT_UI4;
                                    break;
                                }
                            case 11:
                                {
                                    TagVT_BOOL tagVT_BOOL = new TagVT_BOOL();
                                    tagVT_BOOL.Decode(frame, cursor, context);
                                    OptionalVT_BOOL = tagVT_BOOL;
                                    break;
                                }
                            case 18:
                                {
                                    TagVT_UI2 tagVT_UI = new TagVT_UI2();
                                    tagVT_UI.Decode(frame, cursor, context);
                                    OptionalVT_UI2 = tagVT_UI;
                                    break;
                                }
                        }
                    }


                    public PropertyListElement()
                    {
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

                    public class TagVT_BOOL
                    {
                        private byte m_boolVal;

                        public byte boolVal
                        {
                            get
                            {
                                return m_boolVal;
                            }

                            internal set
                            {
                                m_boolVal = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            boolVal = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        }


                        public TagVT_BOOL()
                        {
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

                    public class TagVT_UI2
                    {
                        private ushort m_shortVal;

                        public ushort shortVal
                        {
                            get
                            {
                                return m_shortVal;
                            }

                            internal set
                            {
                                m_shortVal = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            shortVal = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        }


                        public TagVT_UI2()
                        {
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

                    public class TagVT_UI4
                    {
                        private uint m_intVal;

                        public uint intVal
                        {
                            get
                            {
                                return m_intVal;
                            }

                            internal set
                            {
                                m_intVal = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            intVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                        }


                        public TagVT_UI4()
                        {
                        }
                    }
                }
            }
        }
    }
}
