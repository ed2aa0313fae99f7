using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents the ASN.1 ASSISTANCE DATA DELIVERY message
    /// </summary>
    [ParentMessage(1, typeof(WcdmaRrcDcchDownlinkMessage))]
    [Message((MessageIdentity)4353)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Assistance Data Delivery (DL-DCCH)")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class AssistanceDataDelivery : WcdmaRrcDcchDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AssistanceDataDelivery));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AssistanceDataDelivery(identity, data);
        }
        protected AssistanceDataDelivery(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
            
        /// <summary>
        /// The value of the decoded _choice_2
        /// </summary>
        public byte _choice_2 { get; internal set; }
        /// <summary>
        /// Represents the optional message referenced in the message as, "r3"
        /// <para>IE Options: Non-Optional, Constant</para>
        /// </summary>
        public AssistanceDataDelivery.Tagr3 Optionalr3 { get; internal set; }
        /// <summary>
        /// Represents the optional message referenced in the message as, "later-than-r3.rrc-TransactionIdentifier"
        /// <para>IE Options: Non-Optional, Constant</para>
        /// </summary>
        public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            _choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch(_choice_2)
            {
                case 0:
                    Tagr3 tmpr3 = new Tagr3();
                    tmpr3.Decode(frame, cursor, context);
                    Optionalr3 = tmpr3;
                    break;
                case 1:
                    IeRRC_TransactionIdentifier tmplater_than_r3rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                    tmplater_than_r3rrc_TransactionIdentifier.Decode(frame, cursor, context);
                    Optionallater_than_r3rrc_TransactionIdentifier = tmplater_than_r3rrc_TransactionIdentifier;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Represents the ASN.1 SEQUENCE
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagr3
        {
            /// <summary>
            /// Get the optional bitmap flag indicator
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }


            /// <summary>
            /// Get the value of the decode IE
            /// </summary>
            public IeAssistanceDataDelivery_r3_IEs assistanceDataDelivery_r3 { get; internal set; }
            /// <summary>
            /// Represents the optional message referenced in the message as, "v3a0NonCriticalExtensions"
            /// <para>IE Options: Optional, Constant</para>
            /// </summary>
            public Tagr3.Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

            /// <summary>
            /// Decode the ASN.1 SEQUENCE
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap tmpbitmapr3 = new IeAsn1OptionalBitmap();
                tmpbitmapr3.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsr3 = tmpbitmapr3;
                IeAssistanceDataDelivery_r3_IEs tmpassistanceDataDelivery_r3 = new IeAssistanceDataDelivery_r3_IEs();
                tmpassistanceDataDelivery_r3.Decode(frame, cursor, context);
                assistanceDataDelivery_r3 = tmpassistanceDataDelivery_r3;
                if(BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    Tagr3.Tagv3a0NonCriticalExtensions tmpv3a0NonCriticalExtensions = new Tagr3.Tagv3a0NonCriticalExtensions();
                    tmpv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalv3a0NonCriticalExtensions = tmpv3a0NonCriticalExtensions;
                }
            }
            /// <summary>
            /// Represents the ASN.1 SEQUENCE
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagv3a0NonCriticalExtensions
            {
                /// <summary>
                /// Get the optional bitmap flag indicator
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }


                /// <summary>
                /// Get the value of the decode IE
                /// </summary>
                public IeAssistanceDataDelivery_v3a0ext assistanceDataDelivery_v3a0ext { get; internal set; }
                /// <summary>
                /// Represents the optional message referenced in the message as, "laterNonCriticalExtensions"
                /// <para>IE Options: Optional, Constant</para>
                /// </summary>
                public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

                /// <summary>
                /// Decode the ASN.1 SEQUENCE
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap tmpbitmapv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    tmpbitmapv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv3a0NonCriticalExtensions = tmpbitmapv3a0NonCriticalExtensions;
                    IeAssistanceDataDelivery_v3a0ext tmpassistanceDataDelivery_v3a0ext = new IeAssistanceDataDelivery_v3a0ext();
                    tmpassistanceDataDelivery_v3a0ext.Decode(frame, cursor, context);
                    assistanceDataDelivery_v3a0ext = tmpassistanceDataDelivery_v3a0ext;
                    if(BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions tmplaterNonCriticalExtensions = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions();
                        tmplaterNonCriticalExtensions.Decode(frame, cursor, context);
                        OptionallaterNonCriticalExtensions = tmplaterNonCriticalExtensions;
                    }
                }
                /// <summary>
                /// Represents the ASN.1 SEQUENCE
                /// </summary>
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TaglaterNonCriticalExtensions
                {
                    /// <summary>
                    /// Get the optional bitmap flag indicator
                    /// </summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                    /// <summary>
                    /// Represents the optional message referenced in the message as, "assistanceDataDelivery-r3-add-ext"
                    /// <para>IE Options: Optional, Constant</para>
                    /// </summary>
                    public IeAsn1PerDynamicBitString OptionalassistanceDataDelivery_r3_add_ext { get; internal set; }
                    /// <summary>
                    /// Represents the optional message referenced in the message as, "v4b0NonCriticalExtensions"
                    /// <para>IE Options: Optional, Constant</para>
                    /// </summary>
                    public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

                    /// <summary>
                    /// Decode the ASN.1 SEQUENCE
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap tmpbitmaplaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                        tmpbitmaplaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagslaterNonCriticalExtensions = tmpbitmaplaterNonCriticalExtensions;
                        if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            IeAsn1PerDynamicBitString tmpassistanceDataDelivery_r3_add_ext = new IeAsn1PerDynamicBitString();
                            tmpassistanceDataDelivery_r3_add_ext.Decode(frame, cursor, context);
                            OptionalassistanceDataDelivery_r3_add_ext = tmpassistanceDataDelivery_r3_add_ext;
                        }
                        if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions tmpv4b0NonCriticalExtensions = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions();
                            tmpv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                            Optionalv4b0NonCriticalExtensions = tmpv4b0NonCriticalExtensions;
                        }
                    }
                    /// <summary>
                    /// Represents the ASN.1 SEQUENCE
                    /// </summary>
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class Tagv4b0NonCriticalExtensions
                    {
                        /// <summary>
                        /// Get the optional bitmap flag indicator
                        /// </summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }


                        /// <summary>
                        /// Get the value of the decode IE
                        /// </summary>
                        public IeAssistanceDataDelivery_v4b0ext_IEs assistanceDataDelivery_v4b0ext { get; internal set; }
                        /// <summary>
                        /// Represents the optional message referenced in the message as, "v770NonCriticalExtension"
                        /// <para>IE Options: Optional, Constant</para>
                        /// </summary>
                        public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension Optionalv770NonCriticalExtension { get; internal set; }

                        /// <summary>
                        /// Decode the ASN.1 SEQUENCE
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap tmpbitmapv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            tmpbitmapv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv4b0NonCriticalExtensions = tmpbitmapv4b0NonCriticalExtensions;
                            IeAssistanceDataDelivery_v4b0ext_IEs tmpassistanceDataDelivery_v4b0ext = new IeAssistanceDataDelivery_v4b0ext_IEs();
                            tmpassistanceDataDelivery_v4b0ext.Decode(frame, cursor, context);
                            assistanceDataDelivery_v4b0ext = tmpassistanceDataDelivery_v4b0ext;
                            if(BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension tmpv770NonCriticalExtension = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension();
                                tmpv770NonCriticalExtension.Decode(frame, cursor, context);
                                Optionalv770NonCriticalExtension = tmpv770NonCriticalExtension;
                            }
                        }
                        /// <summary>
                        /// Represents the ASN.1 SEQUENCE
                        /// </summary>
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class Tagv770NonCriticalExtension
                        {
                            /// <summary>
                            /// Get the optional bitmap flag indicator
                            /// </summary>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtension { get; internal set; }


                            /// <summary>
                            /// Get the value of the decode IE
                            /// </summary>
                            public IeAssistanceDataDelivery_v770ext_IEs assistanceDataDelivery_v770ext { get; internal set; }
                            /// <summary>
                            /// Represents the optional message referenced in the message as, "v860NonCriticalExtension"
                            /// <para>IE Options: Optional, Constant</para>
                            /// </summary>
                            public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension Optionalv860NonCriticalExtension { get; internal set; }

                            /// <summary>
                            /// Decode the ASN.1 SEQUENCE
                            /// </summary>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap tmpbitmapv770NonCriticalExtension = new IeAsn1OptionalBitmap();
                                tmpbitmapv770NonCriticalExtension.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv770NonCriticalExtension = tmpbitmapv770NonCriticalExtension;
                                IeAssistanceDataDelivery_v770ext_IEs tmpassistanceDataDelivery_v770ext = new IeAssistanceDataDelivery_v770ext_IEs();
                                tmpassistanceDataDelivery_v770ext.Decode(frame, cursor, context);
                                assistanceDataDelivery_v770ext = tmpassistanceDataDelivery_v770ext;
                                if(BitmapOfOptionalFlagsv770NonCriticalExtension.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension tmpv860NonCriticalExtension = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension();
                                    tmpv860NonCriticalExtension.Decode(frame, cursor, context);
                                    Optionalv860NonCriticalExtension = tmpv860NonCriticalExtension;
                                }
                            }
                            /// <summary>
                            /// Represents the ASN.1 SEQUENCE
                            /// </summary>
                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            [Serializable]
                            public class Tagv860NonCriticalExtension
                            {
                                /// <summary>
                                /// Get the optional bitmap flag indicator
                                /// </summary>
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtension { get; internal set; }


                                /// <summary>
                                /// Get the value of the decode IE
                                /// </summary>
                                public IeAssistanceDataDelivery_v860ext_IEs assistanceDataDelivery_v860ext { get; internal set; }
                                /// <summary>
                                /// Represents the optional message referenced in the message as, "v920NonCriticalExtension"
                                /// <para>IE Options: Optional, Constant</para>
                                /// </summary>
                                public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension Optionalv920NonCriticalExtension { get; internal set; }

                                /// <summary>
                                /// Decode the ASN.1 SEQUENCE
                                /// </summary>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap tmpbitmapv860NonCriticalExtension = new IeAsn1OptionalBitmap();
                                    tmpbitmapv860NonCriticalExtension.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv860NonCriticalExtension = tmpbitmapv860NonCriticalExtension;
                                    IeAssistanceDataDelivery_v860ext_IEs tmpassistanceDataDelivery_v860ext = new IeAssistanceDataDelivery_v860ext_IEs();
                                    tmpassistanceDataDelivery_v860ext.Decode(frame, cursor, context);
                                    assistanceDataDelivery_v860ext = tmpassistanceDataDelivery_v860ext;
                                    if(BitmapOfOptionalFlagsv860NonCriticalExtension.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension tmpv920NonCriticalExtension = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension();
                                        tmpv920NonCriticalExtension.Decode(frame, cursor, context);
                                        Optionalv920NonCriticalExtension = tmpv920NonCriticalExtension;
                                    }
                                }
                                /// <summary>
                                /// Represents the ASN.1 SEQUENCE
                                /// </summary>
                                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class Tagv920NonCriticalExtension
                                {
                                    /// <summary>
                                    /// Get the optional bitmap flag indicator
                                    /// </summary>
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtension { get; internal set; }


                                    /// <summary>
                                    /// Get the value of the decode IE
                                    /// </summary>
                                    public IeAssistanceDataDelivery_v920ext_IEs assistanceDataDelivery_v920ext { get; internal set; }
                                    /// <summary>
                                    /// Represents the optional message referenced in the message as, "va40NonCriticalExtension"
                                    /// <para>IE Options: Optional, Constant</para>
                                    /// </summary>
                                    public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension.Tagva40NonCriticalExtension Optionalva40NonCriticalExtension { get; internal set; }

                                    /// <summary>
                                    /// Decode the ASN.1 SEQUENCE
                                    /// </summary>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap tmpbitmapv920NonCriticalExtension = new IeAsn1OptionalBitmap();
                                        tmpbitmapv920NonCriticalExtension.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv920NonCriticalExtension = tmpbitmapv920NonCriticalExtension;
                                        IeAssistanceDataDelivery_v920ext_IEs tmpassistanceDataDelivery_v920ext = new IeAssistanceDataDelivery_v920ext_IEs();
                                        tmpassistanceDataDelivery_v920ext.Decode(frame, cursor, context);
                                        assistanceDataDelivery_v920ext = tmpassistanceDataDelivery_v920ext;
                                        if(BitmapOfOptionalFlagsv920NonCriticalExtension.BitFlagIsValidAndEnabled(0))
                                        {
                                            Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension.Tagva40NonCriticalExtension tmpva40NonCriticalExtension = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension.Tagva40NonCriticalExtension();
                                            tmpva40NonCriticalExtension.Decode(frame, cursor, context);
                                            Optionalva40NonCriticalExtension = tmpva40NonCriticalExtension;
                                        }
                                    }
                                    /// <summary>
                                    /// Represents the ASN.1 SEQUENCE
                                    /// </summary>
                                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    [Serializable]
                                    public class Tagva40NonCriticalExtension
                                    {
                                        /// <summary>
                                        /// Get the optional bitmap flag indicator
                                        /// </summary>
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtension { get; internal set; }


                                        /// <summary>
                                        /// Get the value of the decode IE
                                        /// </summary>
                                        public IeAssistanceDataDelivery_va40ext_IEs assistanceDataDelivery_va40ext { get; internal set; }
                                        /// <summary>
                                        /// Represents the optional message referenced in the message as, "nonCriticalExtensions"
                                        /// <para>IE Options: Optional, Constant</para>
                                        /// </summary>
                                        public Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension.Tagva40NonCriticalExtension.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                        /// <summary>
                                        /// Decode the ASN.1 SEQUENCE
                                        /// </summary>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap tmpbitmapva40NonCriticalExtension = new IeAsn1OptionalBitmap();
                                            tmpbitmapva40NonCriticalExtension.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsva40NonCriticalExtension = tmpbitmapva40NonCriticalExtension;
                                            IeAssistanceDataDelivery_va40ext_IEs tmpassistanceDataDelivery_va40ext = new IeAssistanceDataDelivery_va40ext_IEs();
                                            tmpassistanceDataDelivery_va40ext.Decode(frame, cursor, context);
                                            assistanceDataDelivery_va40ext = tmpassistanceDataDelivery_va40ext;
                                            if(BitmapOfOptionalFlagsva40NonCriticalExtension.BitFlagIsValidAndEnabled(0))
                                            {
                                                Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension.Tagva40NonCriticalExtension.TagnonCriticalExtensions tmpnonCriticalExtensions = new Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv770NonCriticalExtension.Tagv860NonCriticalExtension.Tagv920NonCriticalExtension.Tagva40NonCriticalExtension.TagnonCriticalExtensions();
                                                tmpnonCriticalExtensions.Decode(frame, cursor, context);
                                                OptionalnonCriticalExtensions = tmpnonCriticalExtensions;
                                            }
                                        }
                                        /// <summary>
                                        /// Represents the ASN.1 SEQUENCE
                                        /// </summary>
                                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        [Serializable]
                                        public class TagnonCriticalExtensions
                                        {
                                            /// <summary>
                                            /// Decode the ASN.1 SEQUENCE
                                            /// </summary>
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
