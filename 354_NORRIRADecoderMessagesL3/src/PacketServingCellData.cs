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
    [System.ComponentModel.DisplayName("Packet Serving Cell Data")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GPRS__RRLC_DOWNLINK__SERVING_CELL_DATA)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(13, typeof(global::NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class PacketServingCellData : GprsRlcMacDownlinkMessage
    {

        #region Construction

        #region CreationMethods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            Message subMessage = null;
            // gather standard identification data
            subMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketServingCellData));

            return subMessage;
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            Message children = new PacketServingCellData(identity, data);
            return children;

        }
        #endregion CreationMethods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketServingCellData"/> class
        /// </summary>
        /// <param name="identity">Specifies a value from the <see cref="MessageIdentity"/> enumeration indicating the type of this message, as it was identified by the creation methods.</param>
        /// <param name="data">Specifies the <see cref="Frame"/> from which this message was created. May be null if message was loaded from a log or created on-demand.</param>
        protected PacketServingCellData(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion Constructors

        #endregion Construction

        #region Properties

        public IePageMode pageMode { get; internal set;}

        public TagDIST OptionalDIST { get; internal set;}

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
                IePageMode __pageMode = new IePageMode();
                __pageMode.Decode(frame, cursor, context);
                this.pageMode = __pageMode;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagDIST __OptionalDIST =  new TagDIST();
                
                __OptionalDIST.Decode(frame, cursor, context);
                this.OptionalDIST = __OptionalDIST;
            }
        }
        #endregion Methods





        [global::System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDIST
        {

            public IeGlobalTFI globalTfi { get; internal set;}

            public byte CONTAINER_INDEX { get; internal set;}

            public IePNCD_Container container { get; internal set;}



            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    IeGlobalTFI __globalTfi = new IeGlobalTFI();
                    __globalTfi.Decode(frame, cursor, context);
                    this.globalTfi = __globalTfi;
                }
                cursor.Move(4);

                this.CONTAINER_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                {
                    IePNCD_Container __container = new IePNCD_Container();
                    __container.Decode(frame, cursor, context);
                    this.container = __container;
                }
            }
        }
    }
}
