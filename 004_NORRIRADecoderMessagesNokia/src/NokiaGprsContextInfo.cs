using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Nokia
{
    [ParentMessage(393217, typeof(NokiaLegacyTraceMessage))]
    [Message(MessageIdentity.NokiaGprsContextInfo)]
    [DisplayName("GPRS Context Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaGprsContextInfo : NokiaLegacyTraceMessage
    {
        #region Message identification and creation

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsContextInfo));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGprsContextInfo(identity, data);
        }

        protected NokiaGprsContextInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Information elements


        private byte contextStatus;
        private byte nsapi;
        private byte sapi;
        private byte rc;
        private byte v_42_stat;
        private byte hcStat;

        public byte ContextStatus
        {
            get { return contextStatus; }
            internal set { contextStatus = value; }
        }

        public byte Nsapi
        {
            get { return nsapi; }
            internal set { nsapi = value; }
        }

        public byte Sapi
        {
            get { return sapi; }
            internal set { sapi = value; }
        }

        public byte RC
        {
            get { return rc; }
            internal set { rc = value; }
        }

        public byte V42Stat
        {
            get { return v_42_stat; }
            internal set { v_42_stat = value; }
        }

        public byte HCStat
        {
            get { return hcStat; }
            internal set { hcStat = value; }
        }


        #endregion

        #region Decode methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ContextStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Nsapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Sapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.V42Stat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.HCStat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
