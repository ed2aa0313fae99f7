namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.LGLteL1ChannelInformation)]
    [ParentMessageAttribute(45091, typeof(LGLogMessage))]
    [DisplayName("LTE L1 Channel Information")]
    public class LGLteL1ChannelInformation : LGLogMessage
    {

        private ushort m_validity;
        public ushort Validity
        {
            get
            {
                return this.m_validity;
            }
            internal set
            {
                this.m_validity = value;
            }
        }

        private ReadOnlyCollection<SamplesElement> m_samples;
        public ReadOnlyCollection<SamplesElement> Samples
        {
            get
            {
                if ((this.m_samples == null))
                {
                    this.m_samples = new ReadOnlyCollection<SamplesElement>(new List<SamplesElement>());
                }
                return this.m_samples;
            }
            internal set
            {
                this.m_samples = value;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class SamplesElement
        {
            private IeChannelInformationSample m_h00;
            public IeChannelInformationSample h00
            {
                get
                {
                    return this.m_h00;
                }
                internal set
                {
                    this.m_h00 = value;
                }
            }

            private IeChannelInformationSample m_h01;
            public IeChannelInformationSample h01
            {
                get
                {
                    return this.m_h01;
                }
                internal set
                {
                    this.m_h01 = value;
                }
            }

            private IeChannelInformationSample m_h10;
            public IeChannelInformationSample h10
            {
                get
                {
                    return this.m_h10;
                }
                internal set
                {
                    this.m_h10 = value;
                }
            }

            private IeChannelInformationSample m_h11;
            public IeChannelInformationSample h11
            {
                get
                {
                    return this.m_h11;
                }
                internal set
                {
                    this.m_h11 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeChannelInformationSample h000000 = new global::NORRIRA.Decoder.Messages.LG.IeChannelInformationSample();
                h000000.Decode(frame, cursor, context);
                this.h00 = h000000;
                IeChannelInformationSample h010001 = new global::NORRIRA.Decoder.Messages.LG.IeChannelInformationSample();
                h010001.Decode(frame, cursor, context);
                this.h01 = h010001;
                IeChannelInformationSample h100001 = new global::NORRIRA.Decoder.Messages.LG.IeChannelInformationSample();
                h100001.Decode(frame, cursor, context);
                this.h10 = h100001;
                IeChannelInformationSample h110001 = new global::NORRIRA.Decoder.Messages.LG.IeChannelInformationSample();
                h110001.Decode(frame, cursor, context);
                this.h11 = h110001;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1ChannelInformation));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1ChannelInformation(identity, data);
        }
        
        protected LGLteL1ChannelInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Validity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            List<LGLteL1ChannelInformation.SamplesElement> v7 = new List<LGLteL1ChannelInformation.SamplesElement>(30);
            for (int i = 0; (i < 30); i = (i + 1))
            {
                LGLteL1ChannelInformation.SamplesElement v8 = new LGLteL1ChannelInformation.SamplesElement();
                v8.Decode(frame, cursor, context);
                v7.Add(v8);
            }
            this.Samples = new ReadOnlyCollection<LGLteL1ChannelInformation.SamplesElement>(v7);
        }
    }
}
