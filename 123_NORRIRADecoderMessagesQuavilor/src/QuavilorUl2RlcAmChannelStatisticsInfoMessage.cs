namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [DisplayName("UL2 RLC AM Channel Statistics Info Message")]
    [Message(MessageIdentity.QuavilorUl2RlcAmChannelStatisticsInfoMessage)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new[]{(byte)0x4, (byte)0x31}, typeof(QuavilorMessage))]
    public class QuavilorUl2RlcAmChannelStatisticsInfoMessage : QuavilorMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl2RlcAmChannelStatisticsInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorUl2RlcAmChannelStatisticsInfoMessage(identity, data);
        }

        protected QuavilorUl2RlcAmChannelStatisticsInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private IeTimestamp no;
        
        public IeTimestamp Timestamp
        {
            get
            {
                return this.no;
            }
            internal set
            {
                this.no = value;
            }
        }

        private QuavilorDirection np;
        
        public QuavilorDirection MessageDirection
        {
            get
            {
                return this.np;
            }
            internal set
            {
                this.np = value;
            }
        }

        private byte nq;
        
        public byte NumberOfRB
        {
            get
            {
                return this.nq;
            }
            internal set
            {
                this.nq = value;
            }
        }

        private ReadOnlyCollection<IeUrlcAmUplinkInfo> nr;
        
        public ReadOnlyCollection<IeUrlcAmUplinkInfo> OptionalUrlcAmUplinkInfoList
        {
            get
            {
                return this.nr;
            }
            internal set
            {
                this.nr = value;
            }
        }

        private ReadOnlyCollection<IeUrlcAmDownlinkInfo> ns;
        
        public ReadOnlyCollection<IeUrlcAmDownlinkInfo> OptionalUrlcAmDownlinkInfoList
        {
            get
            {
                return this.ns;
            }
            internal set
            {
                this.ns = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeTimestamp lt;
                lt = new IeTimestamp();
                lt.Decode(frame, cursor, context);
                Timestamp = lt;
            }
            {
                MessageDirection = ((QuavilorDirection)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                NumberOfRB = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if ((int)(MessageDirection) == 0)
                {
                    {
                        int iu;
                        List<IeUrlcAmUplinkInfo> val;
                        int num;

                        if (NumberOfRB > 256)
                        {
                            num = 256;
                        }
                        else
                        {
                            num = NumberOfRB;
                        }
                        
                        val = new List<IeUrlcAmUplinkInfo>(num);

                        {
                            for (iu = 0; iu < NumberOfRB; iu++)
                            {
                                {
                                    IeUrlcAmUplinkInfo lu;
                                    lu = new IeUrlcAmUplinkInfo();
                                    lu.Decode(frame, cursor, context);
                                    val.Add(lu);
                                }
                            }
                        }

                        OptionalUrlcAmUplinkInfoList = new ReadOnlyCollection<IeUrlcAmUplinkInfo>(val);
                    }
                }
                else
                {
                    int num2;
                    List<IeUrlcAmDownlinkInfo> val2;
                    int num3;

                    if (NumberOfRB > 256)
                    {
                        num2 = 256;
                    }
                    else
                    {
                        num2 = NumberOfRB;
                    }
                        
                    val2 = new List<IeUrlcAmDownlinkInfo>(num2);

                    for (num3 = 0; num3 < NumberOfRB; num3++)
                    {
                        IeUrlcAmDownlinkInfo m;
                        m = new IeUrlcAmDownlinkInfo();
                        m.Decode(frame, cursor, context);
                        val2.Add(m);
                    }

                    OptionalUrlcAmDownlinkInfoList = new ReadOnlyCollection<IeUrlcAmDownlinkInfo>(val2);
                }
            }
        }
    }
}
