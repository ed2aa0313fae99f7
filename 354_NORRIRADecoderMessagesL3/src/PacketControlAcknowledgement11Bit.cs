using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Control Acknowledgement (11-bit)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.BOTH__GPRS__RRLC_UPLINK__PACKET_CONTROL__ACKNOWLEDGEMENT_11_BIT)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(7, typeof(global::NORRIRA.Decoder.Messages.L3.GsmGprsMessage))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class PacketControlAcknowledgement11Bit : GsmGprsMessage
    {

        #region Construction

        #region CreationMethods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            Message subMessage = null;
            // gather standard identification data
            subMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketControlAcknowledgement11Bit));

            return subMessage;
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            Message children = new PacketControlAcknowledgement11Bit(identity, data);
            return children;

        }
        #endregion CreationMethods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketControlAcknowledgement11Bit"/> class
        /// </summary>
        /// <param name="identity">Specifies a value from the <see cref="MessageIdentity"/> enumeration indicating the type of this message, as it was identified by the creation methods.</param>
        /// <param name="data">Specifies the <see cref="Frame"/> from which this message was created. May be null if message was loaded from a log or created on-demand.</param>
        protected PacketControlAcknowledgement11Bit(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion Constructors

        #endregion Construction

        #region Properties

        public IeDummyIE Format_11bit { get; internal set;}

        public byte shortMT { get; internal set;}

        public TagTN_RRBP OptionalTN_RRBP { get; internal set;}

        public TagOLD OptionalOLD { get; internal set;}

        public byte CTRL_ACK { get; internal set;}

        #endregion Properties




        #region Methods
        /// <summary>
        /// Called from the <see cref="NORRIRA.Decoder.Framework.DecodedMessage.Decode"/> method after the standard decoding has been done. This method should decode this message either through
        /// <see cref="NORRIRA.DataModel.Message.AddField(Field)"/> or through properties (which will result in automatic creation of fields). All decoding outside of this method will be ignored.
        /// </summary>
        /// <param name="frame">The data being parsed.</param>
        /// <param name="cursor">A buffer as part of the frame to decode from.</param>
        /// <param name="context">Provides additional information for decoding this element.</param>
        override protected internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeDummyIE __Format_11bit = new IeDummyIE();
                __Format_11bit.Decode(frame, cursor, context);
                this.Format_11bit = __Format_11bit;
            }
            this.shortMT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (shortMT == 55)
            {
                TagTN_RRBP __OptionalTN_RRBP =  new TagTN_RRBP();
                
                __OptionalTN_RRBP.Decode(frame, cursor, context);
                this.OptionalTN_RRBP = __OptionalTN_RRBP;
            }
            else
            {
                TagOLD __OptionalOLD =  new TagOLD();
                
                __OptionalOLD.Decode(frame, cursor, context);
                this.OptionalOLD = __OptionalOLD;
            }

            this.CTRL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
        #endregion Methods





        [global::System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTN_RRBP
        {

            public byte TN_RRBP_HighPart { get; internal set;}

            public byte TN_RRBP_LowPart { get; internal set;}



            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                this.TN_RRBP_HighPart = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                if (!context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsByteAligned, true))
                {
                    cursor.Move(5);
                }
                this.TN_RRBP_LowPart = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [global::System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOLD
        {

            public byte longMTPt1 { get; internal set;}

            public byte longMTPt2 { get; internal set;}



            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                this.longMTPt1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                if (!context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsByteAligned, true))
                {
                    cursor.Move(5);
                }
                this.longMTPt2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
