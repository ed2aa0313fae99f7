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
    [ParentMessage(1,typeof(GprsRlcMacUplinkMessage))]
    [Message(MessageIdentity.PACKET_CONTROL_ACKNOWLEDGEMENTNORMAL)]
    [DisplayName("Packet Control Acknowledgement")]
    public class PacketControlAcknowledgementNormal: GprsRlcMacUplinkMessage
    {
        #region Identification information
        /// <summary> See <see cref="DecodedMessage.IdentifyMessage"/> for  details.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketControlAcknowledgementNormal));
        }

        /// <summary> See <see cref="DecodedMessage.CreateMessage"/> for  details.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketControlAcknowledgementNormal(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="PacketControlAcknowledgementNormal" /> class.
        /// See the constructor of <see cref="DecodedMessage"/> for more information about parameters.
        /// </summary>
        protected PacketControlAcknowledgementNormal(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
    #region Public IE properties

    /// <summary>
    /// Corresponds to IE: Tlli
    /// </summary>
    public IeTlli Tlli { get; internal set; }

    /// <summary>
    /// Corresponds to IE: CTRL_ACK
    /// </summary>
    public byte CTRL_ACK { get; internal set; }

    /// <summary>
    /// Corresponds to IE: MORE
    /// </summary>
    public PacketControlAcknowledgementNormal.TagMORE OptionalMORE { get; internal set; }
    #endregion

        #region Public message properties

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
            this.CTRL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if(cursor.BitsLeft > 0) // more
            {
                PacketControlAcknowledgementNormal.TagMORE tag = new PacketControlAcknowledgementNormal.TagMORE();
                tag.Decode(frame, cursor, context);
                this.OptionalMORE = tag;
            }

        }
        #endregion
        #region Member Classes
        /// <summary>
        /// Corresponds to optional part MORE
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE
        {
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    PacketControlAcknowledgementNormal.TagMORE.TagEXT tag = new PacketControlAcknowledgementNormal.TagMORE.TagEXT();
                    tag.Decode(frame, cursor, context);
                    this.OptionalEXT = tag;
                }
            }

            /// <summary>
            /// Corresponds to optional part EXT
            /// </summary>
            public PacketControlAcknowledgementNormal.TagMORE.TagEXT OptionalEXT { get; internal set; }
            /// <summary>
            /// Corresponds to structure in EXT
            /// </summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT
            {
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagTN_RRBP tag = new PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagTN_RRBP();
                        tag.Decode(frame, cursor, context);
                        this.OptionalTN_RRBP = tag;
                    }
                    if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeG_RNTI_extension ie = new IeG_RNTI_extension();
                        ie.Decode(frame, cursor, context);
                        this.Optionalext = ie;
                    }
                    if(cursor.BitsLeft > 0) // more_MORE
                    {
                        PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE tag = new PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE();
                        tag.Decode(frame, cursor, context);
                        this.OptionalMORE_MORE = tag;
                    }

                }

                /// <summary>
                /// Corresponds to optional part TN_RRBP
                /// </summary>
                public PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagTN_RRBP OptionalTN_RRBP { get; internal set; }
                /// <summary>
                /// Corresponds to optional IE: ext
                /// </summary>
                public IeG_RNTI_extension Optionalext { get; internal set; }
                /// <summary>
                /// Corresponds to optional part MORE_MORE
                /// </summary>
                public PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE OptionalMORE_MORE { get; internal set; }
                /// <summary>
                /// Corresponds to structure in TN_RRBP
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagTN_RRBP
                {
                    public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.TN_RRBP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }

                    public byte TN_RRBP { get; internal set; }
                }
                /// <summary>
                /// Corresponds to optional part MORE_MORE
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagMORE_MORE
                {
                    public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE.TagREL6 tag = new PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE.TagREL6();
                            tag.Decode(frame, cursor, context);
                            this.OptionalREL6 = tag;
                        }
                    }

                    /// <summary>
                    /// Corresponds to optional part REL6
                    /// </summary>
                    public PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE.TagREL6 OptionalREL6 { get; internal set; }
                    /// <summary>
                    /// Corresponds to structure in REL6
                    /// </summary>
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagREL6
                    {
                        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE.TagREL6.TagCTRL_ACK tag = new PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE.TagREL6.TagCTRL_ACK();
                                tag.Decode(frame, cursor, context);
                                this.OptionalCTRL_ACK = tag;
                            }
                        }

                        /// <summary>
                        /// Corresponds to optional part CTRL_ACK
                        /// </summary>
                        public PacketControlAcknowledgementNormal.TagMORE.TagEXT.TagMORE_MORE.TagREL6.TagCTRL_ACK OptionalCTRL_ACK { get; internal set; }
                        /// <summary>
                        /// Corresponds to structure in CTRL_ACK
                        /// </summary>
                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagCTRL_ACK
                        {
                            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.CTRL_ACK_EXTENSION = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                            }

                            public ushort CTRL_ACK_EXTENSION { get; internal set; }
                        }

                    }

                }

            }

        }
        #endregion

    }
    #endregion
}
