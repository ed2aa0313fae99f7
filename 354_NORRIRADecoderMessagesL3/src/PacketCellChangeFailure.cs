using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Cell Change Failure")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GPRS__RRLC_UPLINK__PARAMETERS__CELL_CHANGE__FAILURE)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(global::NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class PacketCellChangeFailure : GprsRlcMacUplinkMessage
    {

        #region Construction

        #region CreationMethods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            Message subMessage = null;
            // gather standard identification data
            subMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketCellChangeFailure));

            return subMessage;
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            Message children = new PacketCellChangeFailure(identity, data);
            return children;

        }
        #endregion CreationMethods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketCellChangeFailure"/> class
        /// </summary>
        /// <param name="identity">Specifies a value from the <see cref="MessageIdentity"/> enumeration indicating the type of this message, as it was identified by the creation methods.</param>
        /// <param name="data">Specifies the <see cref="Frame"/> from which this message was created. May be null if message was loaded from a log or created on-demand.</param>
        protected PacketCellChangeFailure(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion Constructors

        #endregion Construction

        #region Properties

        public IeTlli tlli { get; internal set;}

        public ushort ARFCN { get; internal set;}
        
        public IeGsmBsic_6bit bsic { get; internal set;}
        
        public byte cause { get; internal set;}
        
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
                IeTlli __tlli = new IeTlli();
                __tlli.Decode(frame, cursor, context);
                this.tlli = __tlli;
            }
            this.ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            {
                IeGsmBsic_6bit __bsic = new IeGsmBsic_6bit();
                __bsic.Decode(frame, cursor, context);
                this.bsic = __bsic;
            }
            this.cause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (cursor.BitsLeft > 0)
            {

                TagEXT __OptionalEXT =  new TagEXT();
                
                __OptionalEXT.Decode(frame, cursor, context);
                this.OptionalEXT = __OptionalEXT;
            }
        }
        #endregion Methods





        [global::System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {

            public TagR99 OptionalR99 { get; internal set;}



            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {


                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagR99 __OptionalR99 =  new TagR99();
                    __OptionalR99.Decode(frame, cursor, context);
                    this.OptionalR99 = __OptionalR99;
                }
            }

            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR99
            {

                public byte fddFlag { get; internal set;}

                public IeUtranFddTargetCell Optionalfdd { get; internal set;}

                public byte tddFlag { get; internal set;}

                public IeUtranTddTargetCell Optionaltdd { get; internal set;}

                public TagEXT2 OptionalEXT2 { get; internal set;}



                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {

                    this.fddFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    if (fddFlag == 1)
                    {
                        IeUtranFddTargetCell __Optionalfdd = new IeUtranFddTargetCell();
                        __Optionalfdd.Decode(frame, cursor, context);
                        this.Optionalfdd = __Optionalfdd;
                    }

                    this.tddFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    if (tddFlag == 1)
                    {
                        IeUtranTddTargetCell __Optionaltdd = new IeUtranTddTargetCell();
                        __Optionaltdd.Decode(frame, cursor, context);
                        this.Optionaltdd = __Optionaltdd;
                    }
                    if (cursor.BitsLeft > 0)
                    {

                        TagEXT2 __OptionalEXT2 =  new TagEXT2();
                        
                        __OptionalEXT2.Decode(frame, cursor, context);
                        this.OptionalEXT2 = __OptionalEXT2;
                    }
                }

                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagEXT2
                {

                    public TagR5 OptionalR5 { get; internal set;}



                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {


                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagR5 __OptionalR5 =  new TagR5();
                            __OptionalR5.Decode(frame, cursor, context);
                            this.OptionalR5 = __OptionalR5;
                        }
                    }

                    [System.Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagR5
                    {

                        public IeG_RNTI_extension Optionalext { get; internal set;}



                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {


                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                IeG_RNTI_extension __Optionalext = new IeG_RNTI_extension();
                                __Optionalext.Decode(frame, cursor, context);
                                this.Optionalext = __Optionalext;
                            }
                        }
                    }
                }
            }
        }
    }
}
