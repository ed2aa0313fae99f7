using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Nokia
{
    [ParentMessage(new byte[] { 0x03, 0x04, 0x00 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.NokiaWcdmaRachStatus)]
    [DisplayName("WCDMA RACH Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaWcdmaRachStatus : NokiaV3Message
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion32OrNewer
        {
            private sbyte messagePower;
            private byte maxRetransmission;


            public sbyte MessagePower
            {
                get { return messagePower; }
                internal set { messagePower = value; }
            }

            public byte MaxRetransmission
            {
                get { return maxRetransmission; }
                internal set { maxRetransmission = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.MessagePower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (this.MessagePower >= -60 && this.MessagePower <= 33)
                {
                }
                else
                {
                    context.AddRangeFaultWarning("Backup power", this.MessagePower, "Range -60-33", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.MaxRetransmission = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.MaxRetransmission >= 1 && this.MaxRetransmission <= 64)
                {
                }
                else
                {
                    context.AddRangeFaultWarning("Maximum preamble", this.MaxRetransmission, "1-64", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
        }

        #region Message identification and creation

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRachStatus));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaRachStatus(identity, data);
        }

        protected NokiaWcdmaRachStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Information elements


        private byte rachStatus;
        private UInt16 sfn;
        private Ieq8EncodingS16bit rscp;
        private short openLoopPowerOffset;
        private byte preambleStepSize;
        private sbyte messageOffset;
        private sbyte initialPower;
        private byte preambleCount;
        private byte messageControlPartWeight;
        private byte messageDataPartWeight;
        private NokiaWcdmaRachStatus.TagVersion32OrNewer optionalVersion32OrNewer;
        private IeShowRemainingBits showRemainingBits;

        public byte RachStatus
        {
            get { return rachStatus; }
            internal set { rachStatus = value; }
        }

        public UInt16 SFN
        {
            get { return sfn; }
            internal set { sfn = value; }
        }

        public Ieq8EncodingS16bit RSCP
        {
            get { return rscp; }
            internal set { rscp = value; }
        }

        public short OpenLoopPowerOffset
        {
            get { return openLoopPowerOffset; }
            internal set { openLoopPowerOffset = value; }
        }

        public byte PreambleStepSize
        {
            get { return preambleStepSize; }
            internal set { preambleStepSize = value; }
        }

        public sbyte MessageOffset
        {
            get { return messageOffset; }
            internal set { messageOffset = value; }
        }

        public sbyte InitialPower
        {
            get { return initialPower; }
            internal set { initialPower = value; }
        }

        public byte PreambleCount
        {
            get { return preambleCount; }
            internal set { preambleCount = value; }
        }

        public byte MessageControlPartWeight
        {
            get { return messageControlPartWeight; }
            internal set { messageControlPartWeight = value; }
        }

        public byte MessageDataPartWeight
        {
            get { return messageDataPartWeight; }
            internal set { messageDataPartWeight = value; }
        }

        public NokiaWcdmaRachStatus.TagVersion32OrNewer OptionalVersion32OrNewer
        {
            get { return optionalVersion32OrNewer; }
            internal set { optionalVersion32OrNewer = value; }
        }

        public IeShowRemainingBits ShowRemainingBits
        {
            get { return showRemainingBits; }
            internal set { showRemainingBits = value; }
        }


        #endregion

        #region Decode methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RachStatus = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            cursor.Move(2);
            this.SFN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

            Ieq8EncodingS16bit cRSCP = new Ieq8EncodingS16bit();
            cRSCP.Decode(frame, cursor, context);
            this.RSCP = cRSCP;

            this.OpenLoopPowerOffset = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            if (this.OpenLoopPowerOffset >= -155 && this.OpenLoopPowerOffset <= -30)
            {
            }
            else
            {
                context.AddRangeFaultWarning("PCR", this.OpenLoopPowerOffset, "Range -155-(-30)", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            this.PreambleStepSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PreambleStepSize >= 1 && this.PreambleStepSize <= 8)
            {
            }
            else
            {
                context.AddRangeFaultWarning("PRSS", this.PreambleStepSize, "Range 1-8", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.MessageOffset = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            
            if (this.MessageOffset >= -5 && this.MessageOffset <= 10)
            {
            }
            else
            {
                context.AddRangeFaultWarning("MOIP", this.MessageOffset, "Range -5-10", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.InitialPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (this.InitialPower >= -60 && this.InitialPower <= 33)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Initial Power", this.InitialPower, "Range -60-33", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.PreambleCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PreambleCount >= 1 && this.PreambleCount <= 64)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Preamble count", this.PreambleCount, "1-64", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.MessageControlPartWeight = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.MessageControlPartWeight <= 15)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Message control part weight", this.MessageControlPartWeight, "0-15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.MessageDataPartWeight = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.MessageDataPartWeight <= 15)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Message data part weight", this.MessageDataPartWeight, "0-15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }


            if (this.ProtocolVersion >= 0x20)
            {
                NokiaWcdmaRachStatus.TagVersion32OrNewer cOptionalVersion32OrNewer = new NokiaWcdmaRachStatus.TagVersion32OrNewer();
                cOptionalVersion32OrNewer.Decode(frame, cursor, context);
                this.OptionalVersion32OrNewer = cOptionalVersion32OrNewer;

            }

            IeShowRemainingBits cShowRemainingBits = new IeShowRemainingBits();
            cShowRemainingBits.Decode(frame, cursor, context);
            this.ShowRemainingBits = cShowRemainingBits;
        }
        #endregion
    }
}
