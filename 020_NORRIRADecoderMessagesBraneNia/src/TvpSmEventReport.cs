namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System.Diagnostics.CodeAnalysis;

    using System.ComponentModel;


    using System;

    using System.CodeDom.Compiler;




    using System.Xml.Serialization;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.IdentityRepository;



    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TvpSmEventReport)]
    [ParentMessageAttribute(353, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SM Event Report")]
    public class TvpSmEventReport : TvpMessage
    {

        private IeTvpSmTimer m_smTimer;
        private IeTvpSmCause m_smCause;


        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSmEventReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpSmEventReport(identity, data);
        }

        protected TvpSmEventReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeTvpSmTimer OptionalsmTimer
        {
            get
            {
                return this.m_smTimer;
            }
            internal set
            {
                this.m_smTimer = value;
            }
        }

        public IeTvpSmCause OptionalsmCause
        {
            get
            {
                return this.m_smCause;
            }
            internal set
            {
                this.m_smCause = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            while ((cursor.BitsLeft > 7))
            {
                // This case will stop at the first occurence of an unknown bit
                // pattern. The Iei will then be "read" again at the next
                // decoding attempt.
                if ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u) && (this.OptionalsmTimer == null)))
                {
                    IeTvpSmTimer tmp = new IeTvpSmTimer();
                    tmp.Decode(frame, cursor, context);
                    this.OptionalsmTimer = tmp;

                    continue;
                }
                if ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u) && (this.OptionalsmCause == null)))
                {
                    IeTvpSmCause tmp_0 = new IeTvpSmCause();
                    tmp_0.Decode(frame, cursor, context);
                    this.OptionalsmCause = tmp_0;

                    continue;
                }

                break;
            }
        }
    }
}
