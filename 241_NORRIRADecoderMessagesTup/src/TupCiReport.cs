using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [ParentMessage(358, typeof(TupMessage))]
    [Message((MessageIdentity)32870)]
    [MessagePath(@"Debug;Sony Ericsson;TUP")]
    [DisplayName(@"C/I Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TupCiReport:TupMessage
    {

        public override bool Internal { get { return true; } }



        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupCiReport));
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupCiReport(identity, data);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected TupCiReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private ReadOnlyCollection<ContentsElement> m_contents;
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<ContentsElement> Contents
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return (m_contents != null) ? m_contents : (m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>()));
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                m_contents = value;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int __Position0;
            // Non-optional message element Contents: __ListOf
            {
                var TheList = new List<ContentsElement>(3);
                {
                    for (__Position0 = 0; __Position0 < (3) && cursor.BitsLeft > 0; ++__Position0)
                    {
                        ContentsElement __TheDecodedElement;
                        // Inner message element Contents: __ComplexType
                        {
                            __TheDecodedElement = new ContentsElement();
                            __TheDecodedElement.Decode(frame, cursor, context);
                        }
                        TheList.Add(__TheDecodedElement);
                    }
                }
                // Bind the named compiled list to the message element.
                Contents = new ReadOnlyCollection<ContentsElement>(TheList);
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private byte m_iei;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte IEI
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get
                {
                    return this.m_iei;
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set
                {
                    this.m_iei = value;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private byte m_length;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte Length
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get
                {
                    return this.m_length;
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set
                {
                    this.m_length = value;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private TagCI m_optionalCI;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public TagCI OptionalCI
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get
                {
                    return this.m_optionalCI;
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set
                {
                    this.m_optionalCI = value;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private TagMA m_optionalMA;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public TagMA OptionalMA
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get
                {
                    return this.m_optionalMA;
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set
                {
                    this.m_optionalMA = value;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Non-optional message element IEI: Byte
                {
                    this.IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                // Non-optional message element Length: Byte
                {
                    this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                #region Child Selection Messages

                switch (this.IEI)
                {
			        case 0x01:
                        // select message element OptionalCI: __ComplexType
                        {
                            {
                                TagCI TheDecodedElement = new TagCI();
                                TheDecodedElement.Decode(frame, cursor, context, Length);
                                OptionalCI = TheDecodedElement;
                            }		
                        }		
				        break;
		
			        case 0x02:
                        // select message element OptionalMA: __ComplexType
                        {
                            {
                                TagMA TheDecodedElement = new TagMA();
                                TheDecodedElement.Decode(frame, cursor, context, Length);
                                OptionalMA = TheDecodedElement;
                            }		
                        }		
				        break;
                }
                #endregion

            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCI
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private ReadOnlyCollection<DataElement> m_data;
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public ReadOnlyCollection<DataElement> Data
                {
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return (m_data != null) ? m_data : (m_data = new ReadOnlyCollection<DataElement>(new List<DataElement>()));
                    }
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        m_data = value;
                    }
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
                {
                    int __Position1;
                    // Non-optional message element Data: __ListOf
                    {
                        var TheList = new List<DataElement>((int)(Length / 2  <= 128 ? Length / 2  : 128));
                        {
                            for (__Position1 = 0; __Position1 < (Length / 2 ); ++__Position1)
                            {
                                DataElement __TheDecodedElement;
                                // Inner message element Data: __ComplexType
                                {
                                    __TheDecodedElement = new DataElement();
                                    __TheDecodedElement.Decode(frame, cursor, context);
                                }
                                TheList.Add(__TheDecodedElement);
                            }
                        }
                        // Bind the named compiled list to the message element.
                        Data = new ReadOnlyCollection<DataElement>(TheList);
                    }
                }
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class DataElement
                {

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private UInt16 m_ci;
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public UInt16 ci
                    {
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        get
                        {
                            return this.m_ci;
                        }
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        internal set
                        {
                            this.m_ci = value;
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private IeTupSignalStrengthValueShort7Bit m_level;
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeTupSignalStrengthValueShort7Bit level
                    {
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        get
                        {
                            return this.m_level;
                        }
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        internal set
                        {
                            this.m_level = value;
                        }
                    }
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Non-optional message element ci: UInt16
                        {
                            this.ci = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                        }
                        // Non-optional message element level: __ComplexType
                        {
                            var TheDecodedElement = new IeTupSignalStrengthValueShort7Bit();
                            TheDecodedElement.Decode(frame, cursor, context);
                            this.level = TheDecodedElement;
                        }
                    }
                }
            } // End of message element group TagCI

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMA
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private ReadOnlyCollection<IeTupChannelNumber> m_maList;
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public ReadOnlyCollection<IeTupChannelNumber> MaList
                {
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return (m_maList != null) ? m_maList : (m_maList = new ReadOnlyCollection<IeTupChannelNumber>(new List<IeTupChannelNumber>()));
                    }
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        m_maList = value;
                    }
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
                {
                    int __Position1;
                    // Non-optional message element MaList: __ListOf
                    {
                        var TheList = new List<IeTupChannelNumber>((int)(Length / 2  <= 128 ? Length / 2  : 128));
                        {
                            for (__Position1 = 0; __Position1 < (Length / 2 ); ++__Position1)
                            {
                                IeTupChannelNumber __TheDecodedElement;
                                // Inner message element MaList: IeTupChannelNumber
                                {
                                    __TheDecodedElement = new IeTupChannelNumber();
                                    __TheDecodedElement.Decode(frame, cursor, context);
                                }
                                TheList.Add(__TheDecodedElement);
                            }
                        }
                        // Bind the named compiled list to the message element.
                        MaList = new ReadOnlyCollection<IeTupChannelNumber>(TheList);
                    }
                }
            } // End of message element group TagMA

        } // End of message element group ContentsElement

    } // End of message TupCiReport
} // End of namespace NORRIRA.Decoder.Messages.Tup
