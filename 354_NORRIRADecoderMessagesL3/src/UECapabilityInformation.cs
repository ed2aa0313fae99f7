using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Reflection;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UE CAPABILITY INFORMATION (UL-DCCH) // CCCH = Common Control Channel, DCCH = Dedicated Control Channel
    /// Ref: 3GPP TS 25.331
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(MessageIdentity.RRC_UL_DCCH_UE_CAPABILITY_INFORMATION)]
    [ParentMessage(26, typeof(WcdmaRrcDcchUplinkMessage))]
    [DisplayName("UE Capability Information (UL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class UECapabilityInformation : WcdmaRrcDcchUplinkMessage
    {
        #region Factory method

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UECapabilityInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UECapabilityInformation(identity, data);
        }

        protected UECapabilityInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        #endregion Factory method

        #region Members

        /// <summary>
        /// Contains enable/disable bits for the optional bits in this message
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //if optional flag0 is true
        public IeRRC_TransactionIdentifier Optionalrrc_TransactionIdentifier { get; internal set; }

        //if optional flag1 is true
        public IeUE_RadioAccessCapability Optionalue_RadioAccessCapability { get; internal set; }

        //if optional flag2 is true
        public IeInterRAT_UE_RadioAccessCapabilityList Optionalue_RATSpecificCapability { get; internal set; }

        //if optional flag3 is true
        public Tagv370NonCriticalExtensions Optionalv370NonCriticalExtensions { get; internal set; }

        #endregion Members

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 4); //length =4
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRRC_TransactionIdentifier Optionalrrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                Optionalrrc_TransactionIdentifier.Decode(frame, cursor, context);
                this.Optionalrrc_TransactionIdentifier = Optionalrrc_TransactionIdentifier;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_RadioAccessCapability Optionalue_RadioAccessCapability = new IeUE_RadioAccessCapability();
                Optionalue_RadioAccessCapability.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability = Optionalue_RadioAccessCapability;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeInterRAT_UE_RadioAccessCapabilityList Optionalue_RATSpecificCapability = new IeInterRAT_UE_RadioAccessCapabilityList();
                Optionalue_RATSpecificCapability.Decode(frame, cursor, context);
                this.Optionalue_RATSpecificCapability = Optionalue_RATSpecificCapability;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Tagv370NonCriticalExtensions Optionalv370NonCriticalExtensions = new Tagv370NonCriticalExtensions();
                Optionalv370NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv370NonCriticalExtensions = Optionalv370NonCriticalExtensions;
            }
        }

        #endregion Methods

        #region Nested

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagv370NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv370NonCriticalExtensions { get; internal set; }
            public IeUECapabilityInformation_v370ext ueCapabilityInformation_v370ext { get; internal set; }
            //if optional flag0 is true
            public Tagv380NonCriticalExtensions Optionalv380NonCriticalExtensions { get; internal set; }

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsv370NonCriticalExtensions = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsv370NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                this.BitmapOfOptionalFlagsv370NonCriticalExtensions = BitmapOfOptionalFlagsv370NonCriticalExtensions;

                IeUECapabilityInformation_v370ext ueCapabilityInformation_v370ext = new IeUECapabilityInformation_v370ext();
                ueCapabilityInformation_v370ext.Decode(frame, cursor, context);
                this.ueCapabilityInformation_v370ext = ueCapabilityInformation_v370ext;

                if (this.BitmapOfOptionalFlagsv370NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv380NonCriticalExtensions Optionalv380NonCriticalExtensions = new Tagv380NonCriticalExtensions();
                    Optionalv380NonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalv380NonCriticalExtensions = Optionalv380NonCriticalExtensions;
                }

            }

            #endregion Methods

            #region Nested

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagv380NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv380NonCriticalExtensions { get; internal set; }
                public IeUECapabilityInformation_v380ext_IEs ueCapabilityInformation_v380ext { get; internal set; }
                //if optional flag0 is true
                public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

                #region Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsv380NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsv380NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                    this.BitmapOfOptionalFlagsv380NonCriticalExtensions = BitmapOfOptionalFlagsv380NonCriticalExtensions;

                    IeUECapabilityInformation_v380ext_IEs ueCapabilityInformation_v380ext = new IeUECapabilityInformation_v380ext_IEs();
                    ueCapabilityInformation_v380ext.Decode(frame, cursor, context);
                    this.ueCapabilityInformation_v380ext = ueCapabilityInformation_v380ext;

                    if (this.BitmapOfOptionalFlagsv380NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                        Optionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                        this.Optionalv3a0NonCriticalExtensions = Optionalv3a0NonCriticalExtensions;
                    }
                }

                #endregion Methods

                #region Nested

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagv3a0NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }
                    public IeUECapabilityInformation_v3a0ext_IEs ueCapabilityInformation_v3a0ext { get; internal set; }
                    //if optional flag0 is true
                    public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

                    #region Methods

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                        this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions = BitmapOfOptionalFlagsv3a0NonCriticalExtensions;


                        IeUECapabilityInformation_v3a0ext_IEs ueCapabilityInformation_v3a0ext = new IeUECapabilityInformation_v3a0ext_IEs();
                        ueCapabilityInformation_v3a0ext.Decode(frame, cursor, context);
                        this.ueCapabilityInformation_v3a0ext = ueCapabilityInformation_v3a0ext;


                        if (this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                            OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                            this.OptionallaterNonCriticalExtensions = OptionallaterNonCriticalExtensions;
                        }
                    }

                    #endregion Methods

                    #region Nested

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TaglaterNonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                        //if optional flag0 is true
                        public TagueCapabilityInformation_r3_add_ext OptionalueCapabilityInformation_r3_add_ext { get; internal set; }
                        //if optional flag1 is true
                        public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

                        #region Methods

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2); //length =2
                            this.BitmapOfOptionalFlagslaterNonCriticalExtensions = BitmapOfOptionalFlagslaterNonCriticalExtensions;

                            if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                TagueCapabilityInformation_r3_add_ext OptionalueCapabilityInformation_r3_add_ext = new TagueCapabilityInformation_r3_add_ext();
                                OptionalueCapabilityInformation_r3_add_ext.Decode(frame, cursor, context);
                                this.OptionalueCapabilityInformation_r3_add_ext = OptionalueCapabilityInformation_r3_add_ext;
                            }

                            if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                            {
                                Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                                Optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                                this.Optionalv4b0NonCriticalExtensions = Optionalv4b0NonCriticalExtensions;
                            }
                        }

                        #endregion Methods

                        #region Nested

                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagueCapabilityInformation_r3_add_ext
                        {
                            //length of a version of IeUECapabilityInformation_r3_add_ext without BitStringLength[0,inf)
                            public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthueCapabilityInformation_r3_add_ext { get; internal set; }
                            public IeUECapabilityInformation_r3_add_ext_IEs containing { get; internal set; }

                            #region Methods

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1PerSemiConstrainedWholeNumber bitStringLengthueCapabilityInformation_r3_add_ext = new IeAsn1PerSemiConstrainedWholeNumber();
                                bitStringLengthueCapabilityInformation_r3_add_ext.Decode(frame, cursor, context);
                                this.bitStringLengthueCapabilityInformation_r3_add_ext = bitStringLengthueCapabilityInformation_r3_add_ext;

                                //bit length of the enc-... that follows ...; DecodingCursor
                                cursor.PushBitLimit((int)this.bitStringLengthueCapabilityInformation_r3_add_ext.value);
                                try
                                {
                                    #region enc-UECapabilityInformation-r3-add-ext

                                    IeUECapabilityInformation_r3_add_ext_IEs containing = new IeUECapabilityInformation_r3_add_ext_IEs();
                                    containing.Decode(frame, cursor, context);
                                    this.containing = containing;

                                    #endregion enc-UECapabilityInformation-r3-add-ext
                                }
                                finally
                                {
                                    cursor.PopBitLimit();
                                }
                            }
                            #endregion Methods
                        }


                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class Tagv4b0NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
                            public IeUECapabilityInformation_v4b0ext ueCapabilityInformation_v4b0ext { get; internal set; }
                            //if optional flag0 is true
                            public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

                            #region Methods

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                                this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = BitmapOfOptionalFlagsv4b0NonCriticalExtensions;

                                IeUECapabilityInformation_v4b0ext ueCapabilityInformation_v4b0ext = new IeUECapabilityInformation_v4b0ext();
                                ueCapabilityInformation_v4b0ext.Decode(frame, cursor, context);
                                this.ueCapabilityInformation_v4b0ext = ueCapabilityInformation_v4b0ext;

                                if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
                                    Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
                                    this.Optionalv590NonCriticalExtensions = Optionalv590NonCriticalExtensions;
                                }
                            }

                            #endregion Methods

                            #region Nested

                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            [Serializable]
                            public class Tagv590NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
                                public IeUECapabilityInformation_v590ext ueCapabilityInformation_v590ext { get; internal set; }
                                //if optional flag0 is true
                                public Tagv5c0NonCriticalExtensions Optionalv5c0NonCriticalExtensions { get; internal set; }

                                #region Methods

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                                    this.BitmapOfOptionalFlagsv590NonCriticalExtensions = BitmapOfOptionalFlagsv590NonCriticalExtensions;

                                    IeUECapabilityInformation_v590ext ueCapabilityInformation_v590ext = new IeUECapabilityInformation_v590ext();
                                    ueCapabilityInformation_v590ext.Decode(frame, cursor, context);
                                    this.ueCapabilityInformation_v590ext = ueCapabilityInformation_v590ext;

                                    if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagv5c0NonCriticalExtensions Optionalv5c0NonCriticalExtensions = new Tagv5c0NonCriticalExtensions();
                                        Optionalv5c0NonCriticalExtensions.Decode(frame, cursor, context);
                                        this.Optionalv5c0NonCriticalExtensions = Optionalv5c0NonCriticalExtensions;
                                    }
                                }

                                #endregion Methods

                                #region Nested

                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class Tagv5c0NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5c0NonCriticalExtensions { get; internal set; }
                                    public IeUECapabilityInformation_v5c0ext ueCapabilityInformation_v5c0ext { get; internal set; }

                                    //if optional flag0 is true
                                    public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

                                    #region Methods

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv5c0NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                                        this.BitmapOfOptionalFlagsv5c0NonCriticalExtensions = BitmapOfOptionalFlagsv5c0NonCriticalExtensions;

                                        IeUECapabilityInformation_v5c0ext ueCapabilityInformation_v5c0ext = new IeUECapabilityInformation_v5c0ext();
                                        ueCapabilityInformation_v5c0ext.Decode(frame, cursor, context);
                                        this.ueCapabilityInformation_v5c0ext = ueCapabilityInformation_v5c0ext;

                                        if (this.BitmapOfOptionalFlagsv5c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                                            Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                                            this.Optionalv690NonCriticalExtensions = Optionalv690NonCriticalExtensions;
                                        }
                                    }
                                    #endregion Methods

                                    #region Nested

                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    [Serializable]
                                    public class Tagv690NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                                        public IeUECapabilityInformation_v690ext_IEs ueCapabilityInformation_v690ext { get; internal set; }
                                        //if optional flag0 is true
                                        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                        #region Methods

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1); //length =1
                                            this.BitmapOfOptionalFlagsv690NonCriticalExtensions = BitmapOfOptionalFlagsv690NonCriticalExtensions;

                                            IeUECapabilityInformation_v690ext_IEs ueCapabilityInformation_v690ext = new IeUECapabilityInformation_v690ext_IEs();
                                            ueCapabilityInformation_v690ext.Decode(frame, cursor, context);
                                            this.ueCapabilityInformation_v690ext = ueCapabilityInformation_v690ext;

                                            if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                TagnonCriticalExtensions OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                                OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                                this.OptionalnonCriticalExtensions = OptionalnonCriticalExtensions;
                                            }
                                        }

                                        #endregion Methods

                                        #region Nested

                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        [Serializable]
                                        public class TagnonCriticalExtensions
                                        {
                                            #region Methods

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                            }
                                            #endregion Methods
                                        }
                                        #endregion Nested
                                    }
                                    #endregion Nested
                                }
                                #endregion Nested
                            }
                            #endregion Nested
                        }
                        #endregion Nested
                    }
                    #endregion Nested
                }
                #endregion Nested
            }
            #endregion Nested
        }
        #endregion Nested
    }
}
