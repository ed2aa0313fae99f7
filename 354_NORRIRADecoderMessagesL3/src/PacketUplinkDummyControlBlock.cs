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
    [ParentMessage(3,typeof(GprsRlcMacUplinkMessage))]
    [Message(MessageIdentity.PACKET_UPLINK_DUMMY_CONTROL_BLOCK)]
    [DisplayName("Packet Uplink Dummy Control Block")]
    [MessagePath("Debug;Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    public class PacketUplinkDummyControlBlock: GprsRlcMacUplinkMessage
    {
        #region Identification information
        /// <summary> See <see cref="DecodedMessage.IdentifyMessage"/> for  details.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketUplinkDummyControlBlock));
        }

        /// <summary> See <see cref="DecodedMessage.CreateMessage"/> for  details.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketUplinkDummyControlBlock(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="PacketUplinkDummyControlBlock" /> class.
        /// See the constructor of <see cref="DecodedMessage"/> for more information about parameters.
        /// </summary>
        protected PacketUplinkDummyControlBlock(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
    #region Public IE properties

    /// <summary>
    /// Corresponds to IE: TLLI
    /// </summary>
    public IeTlli Tlli { get; internal set; }

    /// <summary>
    /// Corresponds to IE: MORE1
    /// </summary>
    public PacketUplinkDummyControlBlock.TagMORE1 OptionalMORE1 { get; internal set; }
    #endregion

        #region Public message properties
        /// <summary>If this message is internal or not.</summary>
        public override bool Internal { get { return true; } }
        #endregion

        #region Decoding
        /// <summary> See <see cref="DecodedMessage.DecodeMessage"/> for details.</summary>
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeTlli ie = new IeTlli();
                ie.Decode(frame, cursor, context);
                this.Tlli = ie;
            }
            if(cursor.BitsLeft > 0) // more1
            {
                PacketUplinkDummyControlBlock.TagMORE1 tag = new PacketUplinkDummyControlBlock.TagMORE1();
                tag.Decode(frame, cursor, context);
                this.OptionalMORE1 = tag;
            }

        }
        #endregion
        #region Member Classes
        /// <summary>
        /// Corresponds to optional part MORE1
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE1
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    PacketUplinkDummyControlBlock.TagMORE1.TagR5 tag = new PacketUplinkDummyControlBlock.TagMORE1.TagR5();
                    tag.Decode(frame, cursor, context);
                    this.OptionalR5 = tag;
                }
            }

            /// <summary>
            /// Corresponds to optional part R5
            /// </summary>
            public PacketUplinkDummyControlBlock.TagMORE1.TagR5 OptionalR5 { get; internal set; }
            /// <summary>
            /// Corresponds to structure in R5
            /// </summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR5
            {
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeG_RNTI_extension ie = new IeG_RNTI_extension();
                        ie.Decode(frame, cursor, context);
                        this.Optionalext = ie;
                    }
                }

                /// <summary>
                /// Corresponds to optional IE: ext
                /// </summary>
                public IeG_RNTI_extension Optionalext { get; internal set; }
            }

        }
        #endregion

    }
    #endregion
}
