using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region NORRIRA3x
    /// <summary>Compatible messages: GsmGprsRlcMacDownlink</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(1,typeof(GprsRlcMacDownlinkMessage))]
    [Message(MessageIdentity.PACKET_CELL_CHANGE_ORDER)]
    [DisplayName("Packet Cell Change Order")]
    public class PacketCellChangeOrder : GprsRlcMacDownlinkMessage
    {
        #region Identification information
        /// <summary> See <see cref="DecodedMessage.IdentifyMessage"/> for  details.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketCellChangeOrder));
        }

        /// <summary> See <see cref="DecodedMessage.CreateMessage"/> for  details.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketCellChangeOrder(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="PacketCellChangeOrder" /> class.
        /// See the constructor of <see cref="DecodedMessage"/> for more information about parameters.
        /// </summary>
        protected PacketCellChangeOrder(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
        #region Public IE properties
        /// <summary>
        /// Corresponds to IE: pageMode
        /// </summary>
        public IePageMode pageMode { get; internal set; }

        /// <summary>
        /// Corresponds to choice option: globalTFI
        /// </summary>
        public IeGlobalTFI OptionalglobalTFI { get; internal set; }

        /// <summary>
        /// Corresponds to choice option: NOT_TFI
        /// </summary>
        public PacketCellChangeOrder.TagNOT_TFI OptionalNOT_TFI { get; internal set; }

        /// <summary>
        /// Corresponds to choice option: GSM
        /// </summary>
        public PacketCellChangeOrder.TagGSM OptionalGSM { get; internal set; }

        /// <summary>
        /// Corresponds to choice option: UMTS
        /// </summary>
        public PacketCellChangeOrder.TagUMTS OptionalUMTS { get; internal set; }
        #endregion

        #region Public message properties

        #endregion

        #region Decoding
        /// <summary> See <see cref="DecodedMessage.DecodeMessage"/> for details.</summary>
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IePageMode ie = new IePageMode();
                ie.Decode(frame, cursor, context);
                this.pageMode = ie;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) // globalTFI
            {
                IeGlobalTFI ie = new IeGlobalTFI();
                ie.Decode(frame, cursor, context);
                this.OptionalglobalTFI = ie;
            }
            else // NOT_TFI
            {
                PacketCellChangeOrder.TagNOT_TFI tag = new PacketCellChangeOrder.TagNOT_TFI();
                tag.Decode(frame, cursor, context);
                this.OptionalNOT_TFI = tag;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) // GSM
            {
                PacketCellChangeOrder.TagGSM tag = new PacketCellChangeOrder.TagGSM();
                tag.Decode(frame, cursor, context);
                this.OptionalGSM = tag;
            }
            else // UMTS
            {
                PacketCellChangeOrder.TagUMTS tag = new PacketCellChangeOrder.TagUMTS();
                tag.Decode(frame, cursor, context);
                this.OptionalUMTS = tag;
            }

        }
        #endregion
        #region Member Classes
        /// <summary>
        /// Corresponds to choice option in: NOT_TFI
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOT_TFI
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) // tlli
                {
                    IeTlli ie = new IeTlli();
                    ie.Decode(frame, cursor, context);
                    this.Optionaltlli =  ie;
                }
            }

            /// <summary>
            /// Corresponds to choice option: tlli
            /// </summary>
            public IeTlli Optionaltlli { get; internal set; }
        }
        /// <summary>
        /// Corresponds to choice option in: GSM
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IMMEDIATE_REL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    IeGsmTargetCellStruct ie = new IeGsmTargetCellStruct();
                    ie.Decode(frame, cursor, context);
                    this.gsmTarget = ie;
                }

            }

            public byte IMMEDIATE_REL { get; internal set; }
            public IeGsmTargetCellStruct gsmTarget { get; internal set; }
        }
        /// <summary>
        /// Corresponds to choice option in: UMTS
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUMTS
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) == 0) // MSG_ESC
                {
                    PacketCellChangeOrder.TagUMTS.TagMSG_ESC tag = new PacketCellChangeOrder.TagUMTS.TagMSG_ESC();
                    tag.Decode(frame, cursor, context);
                    this.OptionalMSG_ESC = tag;
                }
            }

            /// <summary>
            /// Corresponds to choice option: MSG-ESC
            /// </summary>
            public PacketCellChangeOrder.TagUMTS.TagMSG_ESC OptionalMSG_ESC { get; internal set; }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMSG_ESC
            {
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.IMMEDIATE_REL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    {
                        IeUmtsTargetCellStruct ie = new IeUmtsTargetCellStruct();
                        ie.Decode(frame, cursor, context);
                        this.umtsTarget = ie;
                    }

                }

                public byte IMMEDIATE_REL { get; internal set; }
                public IeUmtsTargetCellStruct umtsTarget { get; internal set; }
            }
        }
        #endregion

    }
    #endregion
}
