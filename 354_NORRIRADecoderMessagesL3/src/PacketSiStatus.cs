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
    [System.ComponentModel.DisplayName("Packet SI Status")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GPRS__RRLC_UPLINK__PARAMETERS__SI_STATUS)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(13, typeof(global::NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class PacketSiStatus : GprsRlcMacUplinkMessage
    {

        #region Construction

        #region CreationMethods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            Message subMessage = null;
            // gather standard identification data
            subMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSiStatus));

            return subMessage;
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            Message children = new PacketSiStatus(identity, data);
            return children;

        }
        #endregion CreationMethods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketSiStatus"/> class
        /// </summary>
        /// <param name="identity">Specifies a value from the <see cref="MessageIdentity"/> enumeration indicating the type of this message, as it was identified by the creation methods.</param>
        /// <param name="data">Specifies the <see cref="Frame"/> from which this message was created. May be null if message was loaded from a log or created on-demand.</param>
        protected PacketSiStatus(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion Constructors

        #endregion Construction

        #region Properties

        public IeGlobalTFI globalTfi { get; internal set;}

        public byte BCCH_CHANGE_MARK { get; internal set;}
        
        public IePSIS_SiMessageListStruct receivedMessages { get; internal set;}

        public IePSIS_UnknownSiMessageListStruct receivedUnknownMessages { get; internal set;}

        public TagEXT OptionalEXT { get; internal set;}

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
                IeGlobalTFI __globalTfi = new IeGlobalTFI();
                __globalTfi.Decode(frame, cursor, context);
                this.globalTfi = __globalTfi;
            }
            this.BCCH_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            {
                IePSIS_SiMessageListStruct __receivedMessages = new IePSIS_SiMessageListStruct();
                __receivedMessages.Decode(frame, cursor, context);
                this.receivedMessages = __receivedMessages;
            }
            {
                IePSIS_UnknownSiMessageListStruct __receivedUnknownMessages = new IePSIS_UnknownSiMessageListStruct();
                __receivedUnknownMessages.Decode(frame, cursor, context);
                this.receivedUnknownMessages = __receivedUnknownMessages;
            }
            if (cursor.BitsLeft > 0)
            {

                TagEXT __OptionalEXT =  new TagEXT();
                
                __OptionalEXT.Decode(frame, cursor, context);
                this.OptionalEXT = __OptionalEXT;
            }
        }
        #endregion Methods





        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable()]
        public class TagEXT
        {

            public TagR6 OptionalR6 { get; internal set;}



            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {


                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagR6 __OptionalR6 =  new TagR6();
                    __OptionalR6.Decode(frame, cursor, context);
                    this.OptionalR6 = __OptionalR6;
                }
            }

            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR6
            {

                public byte PSCSI_SUPPORT { get; internal set;}

                public byte PS_REL_REQ { get; internal set;}



                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {

                    this.PSCSI_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    this.PS_REL_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
    }
}
