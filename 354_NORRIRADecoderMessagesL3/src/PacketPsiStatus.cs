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
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(7,typeof(GprsRlcMacUplinkMessage))]
    [Message(MessageIdentity.PACKET_PSI_STATUS)]
    [DisplayName("Packet PSI Status")]
    public class PacketPsiStatus: GprsRlcMacUplinkMessage
    {
        #region Identification information
        /// <summary> See <see cref="DecodedMessage.IdentifyMessage"/> for  details.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketPsiStatus));
        }

        /// <summary> See <see cref="DecodedMessage.CreateMessage"/> for  details.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketPsiStatus(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="PacketPsiStatus" /> class.
        /// See the constructor of <see cref="DecodedMessage"/> for more information about parameters.
        /// </summary>
        protected PacketPsiStatus(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
    #region Public IE properties

    /// <summary>
    /// Corresponds to IE: globalTFI
    /// </summary>
    public IeGlobalTFI globalTFI { get; internal set; }

    /// <summary>
    /// Corresponds to IE: PBCCH_CHANGE_MARK
    /// </summary>
    public byte PBCCH_CHANGE_MARK { get; internal set; }

    /// <summary>
    /// Corresponds to IE: receivedPSI_MessageList
    /// </summary>
    public IePSI_MessageListStruct receivedPSI_MessageList { get; internal set; }

    /// <summary>
    /// Corresponds to IE: receivedUnknownPSI_MessageList
    /// </summary>
    public IeUnknownPSI_MessageListStruct receivedUnknownPSI_MessageList { get; internal set; }

    /// <summary>
    /// Corresponds to IE: REL6
    /// </summary>
    public PacketPsiStatus.TagREL6 OptionalREL6 { get; internal set; }
    #endregion

        #region Public message properties

        #endregion

        #region Decoding
        /// <summary> See <see cref="DecodedMessage.DecodeMessage"/> for details.</summary>
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeGlobalTFI ie = new IeGlobalTFI();
                ie.Decode(frame, cursor, context);
                this.globalTFI = ie;
            }
            this.PBCCH_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            {
                IePSI_MessageListStruct ie = new IePSI_MessageListStruct();
                ie.Decode(frame, cursor, context);
                this.receivedPSI_MessageList = ie;
            }
            {
                IeUnknownPSI_MessageListStruct ie = new IeUnknownPSI_MessageListStruct();
                ie.Decode(frame, cursor, context);
                this.receivedUnknownPSI_MessageList = ie;
            }
            if(cursor.BitsLeft > 0) // REL6
            {
                PacketPsiStatus.TagREL6 tag = new PacketPsiStatus.TagREL6();
                tag.Decode(frame, cursor, context);
                this.OptionalREL6 = tag;
            }

        }
        #endregion
        #region Member Classes
        /// <summary>
        /// Corresponds to optional part REL6
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagREL6
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    PacketPsiStatus.TagREL6.TagR6 tag = new PacketPsiStatus.TagREL6.TagR6();
                    tag.Decode(frame, cursor, context);
                    this.OptionalR6 = tag;
                }
            }

            /// <summary>
            /// Corresponds to optional part R6
            /// </summary>
            public PacketPsiStatus.TagREL6.TagR6 OptionalR6 { get; internal set; }
            /// <summary>
            /// Corresponds to structure in R6
            /// </summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR6
            {
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.PS_REL_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }

                public byte PS_REL_REQ { get; internal set; }
            }

        }
        #endregion

    }
    #endregion
}
