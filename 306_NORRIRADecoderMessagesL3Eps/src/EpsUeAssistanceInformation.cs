#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.L3;


    #region Class EpsUeAssistanceInformation

    /// <summary>
    /// Message mapping for message UEAssistanceInformation from the 3GPP file "36331-cb0_r10.6.0.asn"
    /// </summary>
    /// <remarks>
    /// UE Assistance Information (UL-DCCH)
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Assistance Information (UL-DCCH)")]
    [ParentMessage(16, typeof(EpsRrcDcchUplinkMessage))]
    [MessageAttribute(MessageIdentity.EPS_UE_RRC_UEAssistanceInformation)]
    public class EpsUeAssistanceInformation : EpsRrcDcchUplinkMessage
    {
        // Attributes

        /// <summary>
        /// Choice 2
        /// </summary>
        private byte choice2;

        private Tagc1 c1;

        private TagcriticalExtensionsFuture criticalExtensionsFuture;

        // Methods

        /// <summary>
        /// Message Identification function, uses the contents of this message to identify itself
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsUeAssistanceInformation));
        }


        /// <summary>
        /// The constructor used when creating instances of this message
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsUeAssistanceInformation(identity, data);
        }


        /// <summary>
        /// Constructor for the message EpsUeAssistanceInformation
        /// </summary>
        /// <param name="identity">The identity of the message</param>
        /// <param name="data">The frame from which the message was decoded</param>
        protected EpsUeAssistanceInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// The _choice field for the sequence ????
        /// </summary>
        public byte _choice_2
        {
            get
            {
                return this.choice2;
            }

            internal set
            {
                this.choice2 = value;
            }
        }
        /// <summary>
        /// Field "c1" of the AT_UEAssistanceInformation_r10_IEs message
        /// </summary>
        public Tagc1 Optionalc1
        {
            get
            {
                return this.c1;
            }

            internal set
            {
                this.c1 = value;
            }
        }

        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return this.criticalExtensionsFuture;
            }

            internal set
            {
                this.criticalExtensionsFuture = value;
            }
        }

        /// <summary>
        /// Decoding function for the message, decodes a byte buffer to a (partial) class structure
        /// </summary>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    Tagc1 c1Value = new EpsUeAssistanceInformation.Tagc1();
                    c1Value.Decode(frame, cursor, context);
                    Optionalc1 = c1Value;
                    break;
                case 1:
                    TagcriticalExtensionsFuture futureValue = new EpsUeAssistanceInformation.TagcriticalExtensionsFuture();
                    futureValue.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = futureValue;
                    break;
                default:
                    break;
            }

        }


        #region Sequence/Set EpsUeAssistanceInformation.Tagc1 Definition

        /// <summary>
        /// Data holder class "Tagc1"
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagc1
        {
            // Attributes

            /// <summary>
            /// Choice 4
            /// </summary>
            private byte choice4;

            private IeUEAssistanceInformation_r11_IEs ueAssistanceInformation_r11;

            private Tagspare3 spare3;

            private Tagspare2 spare2;

            private Tagspare1 spare1;


            // Properties

            /// <summary>
            /// The _choice field for the sequence ????
            /// </summary>
            public byte _choice_4
            {
                get
                {
                    return this.choice4;
                }

                internal set
                {
                    this.choice4 = value;
                }
            }

            public IeUEAssistanceInformation_r11_IEs OptionalueAssistanceInformation_r11
            {
                get
                {
                    return this.ueAssistanceInformation_r11;
                }

                internal set
                {
                    this.ueAssistanceInformation_r11 = value;
                }
            }

            public Tagspare3 Optionalspare3
            {
                get
                {
                    return this.spare3;
                }

                internal set
                {
                    this.spare3 = value;
                }
            }

            public Tagspare2 Optionalspare2
            {
                get
                {
                    return this.spare2;
                }

                internal set
                {
                    this.spare2 = value;
                }
            }

            public Tagspare1 Optionalspare1
            {
                get
                {
                    return this.spare1;
                }

                internal set
                {
                    this.spare1 = value;
                }
            }


            // Methods

            /// <summary>
            /// Decoding function for the sequence EpsUeAssistanceInformation.Tagc1
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                switch (_choice_4)
                {
                    case 0:
                        IeUEAssistanceInformation_r11_IEs ieValue = new IeUEAssistanceInformation_r11_IEs();
                        ieValue.Decode(frame, cursor, context);
                        OptionalueAssistanceInformation_r11 = ieValue;
                        break;
                    case 1:
                        Tagspare3 spare3Value = new Tagspare3();
                        spare3Value.Decode(frame, cursor, context);
                        Optionalspare3 = spare3Value;
                        break;
                    case 2:
                        Tagspare2 spare2Value = new Tagspare2();
                        spare2Value.Decode(frame, cursor, context);
                        Optionalspare2 = spare2Value;
                        break;
                    case 3:
                        Tagspare1 spare1Value = new Tagspare1();
                        spare1Value.Decode(frame, cursor, context);
                        Optionalspare1 = spare1Value;
                        break;
                }
            }


            #region Sequence EpsUeAssistanceInformation.Tagc1

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare3
            {
                // Methods

                /// <summary>
                /// Decoding function for the sequence EpsUeAssistanceInformation.Tagc1.Tagspare3
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }
            #endregion


            #region Sequence EpsUeAssistanceInformation.Tagc1

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {
                // Methods

                /// <summary>
                /// Decoding function for the sequence EpsUeAssistanceInformation.Tagc1.Tagspare2
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }
            #endregion


            #region Sequence EpsUeAssistanceInformation.Tagc1

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {
                // Methods

                /// <summary>
                /// Decoding function for the sequence EpsUeAssistanceInformation.Tagc1.Tagspare1
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }
            #endregion

        }
        #endregion

        #region Sequence EpsUeAssistanceInformation

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            // Methods

            /// <summary>
            /// Decoding function for the sequence EpsUeAssistanceInformation.TagcriticalExtensionsFuture
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }
        #endregion

    }
    #endregion


}

#pragma warning restore 1591
