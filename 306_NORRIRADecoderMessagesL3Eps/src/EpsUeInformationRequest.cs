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


    #region Class EpsUeInformationRequest

    /// <summary>
    /// Message mapping for message UEInformationRequest from the 3GPP file "36331-cb0_r10.6.0.asn"
    /// </summary>
    /// <remarks>
    /// UE Information Request (DL-DCCH)
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Information Request (DL-DCCH)")]
    [ParentMessage(9, typeof(EpsRrcDcchDownlinkMessage))]
    [MessageAttribute(MessageIdentity.EPS_UE_RRC_UEInformationRequest)]
    public class EpsUeInformationRequest : EpsRrcDcchDownlinkMessage
    {
        // Attributes
        private IeRRC_TransactionIdentifier transactionIdentifier;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsUeInformationRequest));
        }


        /// <summary>
        /// The constructor used when creating instances of this message
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsUeInformationRequest(identity, data);
        }


        /// <summary>
        /// Constructor for the message EpsUeInformationRequest
        /// </summary>
        /// <param name="identity">The identity of the message</param>
        /// <param name="data">The frame from which the message was decoded</param>
        protected EpsUeInformationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return this.transactionIdentifier;
            }

            internal set
            {
                this.transactionIdentifier = value;
            }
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
        /// Field "c1" of the AT_UEInformationRequest_r9_IEs message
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
            //rrc-TransactionIdentifier
            base.DecodeMessage(frame, cursor, context);

            IeRRC_TransactionIdentifier aa = new IeRRC_TransactionIdentifier();
            aa.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = aa;

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    Tagc1 ac = new EpsUeInformationRequest.Tagc1();
                    ac.Decode(frame, cursor, context);
                    Optionalc1 = ac;
                    break;
                case 1:
                    TagcriticalExtensionsFuture ad = new EpsUeInformationRequest.TagcriticalExtensionsFuture();
                    ad.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = ad;
                    break;
                default:
                    break;
            }

        }


        #region Sequence/Set EpsUeInformationRequest.Tagc1 Definition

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

            private IeUEInformationRequest_r9_IEs ueInformationRequest_r9;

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

            public IeUEInformationRequest_r9_IEs OptionalueInformationRequest_r9
            {
                get
                {
                    return this.ueInformationRequest_r9;
                }

                internal set
                {
                    this.ueInformationRequest_r9 = value;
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
            /// Decoding function for the sequence EpsUeInformationRequest.Tagc1
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                switch (_choice_4)
                {
                    case 0:
                        IeUEInformationRequest_r9_IEs aa = new IeUEInformationRequest_r9_IEs();
                        aa.Decode(frame, cursor, context);
                        OptionalueInformationRequest_r9 = aa;
                        break;
                    case 1:
                        Tagspare3 ab = new Tagspare3();
                        ab.Decode(frame, cursor, context);
                        Optionalspare3 = ab;
                        break;
                    case 2:
                        Tagspare2 ac = new Tagspare2();
                        ac.Decode(frame, cursor, context);
                        Optionalspare2 = ac;
                        break;
                    case 3:
                        Tagspare1 ad = new Tagspare1();
                        ad.Decode(frame, cursor, context);
                        Optionalspare1 = ad;
                        break;
                }
            }


            #region Sequence EpsUeInformationRequest.Tagc1

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare3
            {
                // Methods

                /// <summary>
                /// Decoding function for the sequence EpsUeInformationRequest.Tagc1.Tagspare3
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }
            #endregion


            #region Sequence EpsUeInformationRequest.Tagc1

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {
                // Methods

                /// <summary>
                /// Decoding function for the sequence EpsUeInformationRequest.Tagc1.Tagspare2
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }
            #endregion


            #region Sequence EpsUeInformationRequest.Tagc1

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {
                // Methods

                /// <summary>
                /// Decoding function for the sequence EpsUeInformationRequest.Tagc1.Tagspare1
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }
            #endregion

        }
        #endregion

        #region Sequence EpsUeInformationRequest

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            // Methods

            /// <summary>
            /// Decoding function for the sequence EpsUeInformationRequest.TagcriticalExtensionsFuture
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
