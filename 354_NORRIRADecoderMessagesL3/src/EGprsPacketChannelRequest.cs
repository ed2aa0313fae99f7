using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// EGprsPacketChannelRequest
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.EGprsPacketChannelRequest)]
    [ParentMessageAttribute(0, typeof(GprsEgprsPrachMessage))]
    [DisplayName("EGPRS Packet Channel Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public class EGprsPacketChannelRequest : GprsEgprsPrachMessage
    {
        #region class TagONE_PHASE
        /// <summary>
        /// Class Tag ONE_PHASE
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagONE_PHASE
        {
            /// <summary>
            /// OnePhaseAccess
            /// </summary>
            public IeDummyIE OnePhaseAccess
            {
                get;
                internal set;
            }

            /// <summary>
            /// MultislotClass
            /// </summary>
            public byte MultislotClass
            {
                get;
                internal set;
            }

            /// <summary>
            /// Priority
            /// </summary>
            public byte Priority
            {
                get;
                internal set;
            }

            /// <summary>
            /// RandomBits
            /// </summary>
            public byte RandomBits
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decodes the bit stream.
            /// </summary>
            /// <param name="frame">frame the message exists in</param>
            /// <param name="cursor">cursor which iterated over the message</param>
            /// <param name="context">context on which to base the decoding on</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE vOnePhaseAccess = new IeDummyIE();
                vOnePhaseAccess.Decode(frame, cursor, context);
                OnePhaseAccess = vOnePhaseAccess;
                MultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 5);
                Priority = (byte)DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 2);
                RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 3);
            }
        }
        #endregion
        #region class TagNOT_ONE_PHASE
        /// <summary>
        /// Class Tag NOT_ONE_PHASE
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOT_ONE_PHASE
        {
            #region class TagSHORT
            /// <summary>
            /// Class Tag SHORT
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSHORT
            {
                /// <summary>
                /// ShortAccess
                /// </summary>
                public IeDummyIE ShortAccess
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// NoOfBlocks
                /// </summary>
                public byte NoOfBlocks
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Priority
                /// </summary>
                public byte Priority
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// RandomBits
                /// </summary>
                public byte RandomBits
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decodes the bit stream.
                /// </summary>
                /// <param name="frame">frame the message exists in</param>
                /// <param name="cursor">cursor which iterated over the message</param>
                /// <param name="context">context on which to base the decoding on</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeDummyIE vShortAccess = new IeDummyIE();
                    vShortAccess.Decode(frame, cursor, context);
                    ShortAccess = vShortAccess;
                    NoOfBlocks = (byte)DataBitConverter.ToUInt32BigEndian(
                        frame.Data, cursor, 3);
                    Priority = (byte)DataBitConverter.ToUInt32BigEndian(
                        frame.Data, cursor, 2);
                    RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                        frame.Data, cursor, 3);
                }
            }
            #endregion
            #region class TagOTHER
            /// <summary>
            /// Class Tag OTHER
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagOTHER
            {
                #region class TagTWO_PHASE
                /// <summary>
                /// Class Tag TWO_PHASE
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagTWO_PHASE
                {
                    /// <summary>
                    /// TwoPhaseAccess
                    /// </summary>
                    public IeDummyIE TwoPhaseAccess
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Priority
                    /// </summary>
                    public byte Priority
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// RandomBits
                    /// </summary>
                    public byte RandomBits
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Decodes the bit stream.
                    /// </summary>
                    /// <param name="frame">frame the message exists in</param>
                    /// <param name="cursor">cursor which iterated over the message</param>
                    /// <param name="context">context on which to base the decoding on</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeDummyIE vTwoPhaseAccess = new IeDummyIE();
                        vTwoPhaseAccess.Decode(frame, cursor, context);
                        TwoPhaseAccess = vTwoPhaseAccess;
                        Priority = (byte)DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 2);
                        RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 3);
                    }
                }
                #endregion
                #region class TagSIGNALLING
                /// <summary>
                /// Class Tag SIGNALLING
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagSIGNALLING
                {
                    /// <summary>
                    /// Signalling
                    /// </summary>
                    public IeDummyIE Signalling
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// RandomBits
                    /// </summary>
                    public byte RandomBits
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Decodes the bit stream.
                    /// </summary>
                    /// <param name="frame">frame the message exists in</param>
                    /// <param name="cursor">cursor which iterated over the message</param>
                    /// <param name="context">context on which to base the decoding on</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeDummyIE vSignalling = new IeDummyIE();
                        vSignalling.Decode(frame, cursor, context);
                        Signalling = vSignalling;
                        RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 5);
                    }
                }
                #endregion
                #region class TagONE_PHASE_UNACK
                /// <summary>
                /// Class Tag ONE_PHASE_UNACK
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagONE_PHASE_UNACK
                {
                    /// <summary>
                    /// OnePhaseAccessRequestInRlcUnackMode
                    /// </summary>
                    public IeDummyIE OnePhaseAccessRequestInRlcUnackMode
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// RandomBits
                    /// </summary>
                    public byte RandomBits
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Decodes the bit stream.
                    /// </summary>
                    /// <param name="frame">frame the message exists in</param>
                    /// <param name="cursor">cursor which iterated over the message</param>
                    /// <param name="context">context on which to base the decoding on</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeDummyIE vOnePhaseAccessRequestInRlcUnackMode = new IeDummyIE();
                        vOnePhaseAccessRequestInRlcUnackMode.Decode(frame, cursor, context);
                        OnePhaseAccessRequestInRlcUnackMode = vOnePhaseAccessRequestInRlcUnackMode;
                        RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 5);
                    }
                }
                #endregion
                #region class TagDEDICATED
                /// <summary>
                /// Class Tag DEDICATED
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagDEDICATED
                {
                    /// <summary>
                    /// DedicatedChannelRequest
                    /// </summary>
                    public IeDummyIE DedicatedChannelRequest
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// RandomBits
                    /// </summary>
                    public byte RandomBits
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Decodes the bit stream.
                    /// </summary>
                    /// <param name="frame">frame the message exists in</param>
                    /// <param name="cursor">cursor which iterated over the message</param>
                    /// <param name="context">context on which to base the decoding on</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeDummyIE vDedicatedChannelRequest = new IeDummyIE();
                        vDedicatedChannelRequest.Decode(frame, cursor, context);
                        DedicatedChannelRequest = vDedicatedChannelRequest;
                        RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 5);
                    }
                }
                #endregion
                #region class TagEMERGENCY
                /// <summary>
                /// Class Tag EMERGENCY
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagEMERGENCY
                {
                    /// <summary>
                    /// EmergencyCall
                    /// </summary>
                    public IeDummyIE EmergencyCall
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// RandomBits
                    /// </summary>
                    public byte RandomBits
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Decodes the bit stream.
                    /// </summary>
                    /// <param name="frame">frame the message exists in</param>
                    /// <param name="cursor">cursor which iterated over the message</param>
                    /// <param name="context">context on which to base the decoding on</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeDummyIE vEmergencyCall = new IeDummyIE();
                        vEmergencyCall.Decode(frame, cursor, context);
                        EmergencyCall = vEmergencyCall;
                        RandomBits = (byte)DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 5);
                    }
                }
                #endregion

                /// <summary>
                /// CHOICE
                /// </summary>
                public TagTWO_PHASE OptionalTWO_PHASE
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// CHOICE
                /// </summary>
                public TagSIGNALLING OptionalSIGNALLING
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// CHOICE
                /// </summary>
                public TagONE_PHASE_UNACK OptionalONE_PHASE_UNACK
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// CHOICE
                /// </summary>
                public TagDEDICATED OptionalDEDICATED
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// CHOICE
                /// </summary>
                public TagEMERGENCY OptionalEMERGENCY
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// Decodes the bit stream.
                /// </summary>
                /// <param name="frame">frame the message exists in</param>
                /// <param name="cursor">cursor which iterated over the message</param>
                /// <param name="context">context on which to base the decoding on</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    switch (DataBitConverter.ToUInt32BigEndian(
                        frame.Data, cursor, 3))
                    {
                        case 0:
                            TagTWO_PHASE vOptionalTWO_PHASE = new TagTWO_PHASE();
                            vOptionalTWO_PHASE.Decode(frame, cursor, context);
                            OptionalTWO_PHASE = vOptionalTWO_PHASE;
                            break;
                        case 3:
                            TagSIGNALLING vOptionalSIGNALLING = new TagSIGNALLING();
                            vOptionalSIGNALLING.Decode(frame, cursor, context);
                            OptionalSIGNALLING = vOptionalSIGNALLING;
                            break;
                        case 5:
                            TagONE_PHASE_UNACK vOptionalONE_PHASE_UNACK = new TagONE_PHASE_UNACK();
                            vOptionalONE_PHASE_UNACK.Decode(frame, cursor, context);
                            OptionalONE_PHASE_UNACK = vOptionalONE_PHASE_UNACK;
                            break;
                        case 6:
                            TagDEDICATED vOptionalDEDICATED = new TagDEDICATED();
                            vOptionalDEDICATED.Decode(frame, cursor, context);
                            OptionalDEDICATED = vOptionalDEDICATED;
                            break;
                        case 7:
                            TagEMERGENCY vOptionalEMERGENCY = new TagEMERGENCY();
                            vOptionalEMERGENCY.Decode(frame, cursor, context);
                            OptionalEMERGENCY = vOptionalEMERGENCY;
                            break;
                    }
                }
            }
            #endregion

            /// <summary>
            /// CHOICE
            /// </summary>
            public TagSHORT OptionalSHORT
            {
                get;
                internal set;
            }
            /// <summary>
            /// CHOICE
            /// </summary>
            public TagOTHER OptionalOTHER
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decodes the bit stream.
            /// </summary>
            /// <param name="frame">frame the message exists in</param>
            /// <param name="cursor">cursor which iterated over the message</param>
            /// <param name="context">context on which to base the decoding on</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                switch (DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 2))
                {
                    case 0:
                        TagSHORT vOptionalSHORT = new TagSHORT();
                        vOptionalSHORT.Decode(frame, cursor, context);
                        OptionalSHORT = vOptionalSHORT;
                        break;
                    case 2:
                        TagOTHER vOptionalOTHER = new TagOTHER();
                        vOptionalOTHER.Decode(frame, cursor, context);
                        OptionalOTHER = vOptionalOTHER;
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// ONE_PHASE
        /// </summary>
        public TagONE_PHASE OptionalONE_PHASE
        {
            get;
            internal set;
        }
        /// <summary>
        /// NOT_ONE_PHASE
        /// </summary>
        public TagNOT_ONE_PHASE OptionalNOT_ONE_PHASE
        {
            get;
            internal set;
        }
        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">manager</param>
        /// <param name="cursor">cursor</param>
        /// <param name="data">frame</param>
        /// <param name="context">context</param>
        /// <returns>Message</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EGprsPacketChannelRequest));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        /// <returns>Message</returns>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EGprsPacketChannelRequest(identity, data);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">Frame</param>
        protected EGprsPacketChannelRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message payload.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.Move(5);

            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 0)
            {
                TagONE_PHASE vOptionalONE_PHASE = new TagONE_PHASE();
                vOptionalONE_PHASE.Decode(frame, cursor, context);
                OptionalONE_PHASE = vOptionalONE_PHASE;
            }
            else
            {
                TagNOT_ONE_PHASE vOptionalNOT_ONE_PHASE = new TagNOT_ONE_PHASE();
                vOptionalNOT_ONE_PHASE.Decode(frame, cursor, context);
                OptionalNOT_ONE_PHASE = vOptionalNOT_ONE_PHASE;
            }
        }
    }
}
