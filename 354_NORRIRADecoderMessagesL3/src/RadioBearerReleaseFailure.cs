namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [ParentMessage(14 /* 0x0000000E */, typeof(WcdmaRrcDcchUplinkMessage))]
    [Message(MessageIdentity.WCDMA_RRC_DCCH_UPLINK__RADIO_BEARER_RELEASE_FAILURE)]
    [System.ComponentModel.DisplayName(@"Radio Bearer Release Failure (UL-DCCH)")]
    [System.Reflection.Obfuscation(Exclude=true,Feature="renaming")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class RadioBearerReleaseFailure : WcdmaRrcDcchUplinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerReleaseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RadioBearerReleaseFailure(identity, data);
        }

        protected RadioBearerReleaseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

        public IeFailureCauseWithProtErr failureCause { get; internal set; }

        public IeRB_IdentityList OptionalpotentiallySuccesfulBearerList { get; internal set; }

        public RadioBearerReleaseFailure.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            }
            {
                IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifier.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
            }
            {
                IeFailureCauseWithProtErr failureCause = new IeFailureCauseWithProtErr();
                failureCause.Decode(frame, cursor, context);
                this.failureCause = failureCause;
            }

            //OPTIONAL
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRB_IdentityList optionalpotentiallySuccesfulBearerList = new IeRB_IdentityList();
                optionalpotentiallySuccesfulBearerList.Decode(frame, cursor, context);
                this.OptionalpotentiallySuccesfulBearerList = optionalpotentiallySuccesfulBearerList;
            }


            //OPTIONAL
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                RadioBearerReleaseFailure.TaglaterNonCriticalExtensions optionallaterNonCriticalExtensions = new RadioBearerReleaseFailure.TaglaterNonCriticalExtensions();
                optionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionallaterNonCriticalExtensions = optionallaterNonCriticalExtensions;
            }

        }
        #endregion

        #region Sequence definitions
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

            public IeAsn1PerDynamicBitString OptionalradioBearerReleaseFailure_r3_add_ext { get; internal set; }

            public RadioBearerReleaseFailure.TaglaterNonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapOfOptionalFlagslaterNonCriticalExtensions;
                }

                //OPTIONAL
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString optionalradioBearerReleaseFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
                    optionalradioBearerReleaseFailure_r3_add_ext.Decode(frame, cursor, context);
                    this.OptionalradioBearerReleaseFailure_r3_add_ext = optionalradioBearerReleaseFailure_r3_add_ext;
                }


                //OPTIONAL
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    RadioBearerReleaseFailure.TaglaterNonCriticalExtensions.TagnonCriticalExtensions optionalnonCriticalExtensions = new RadioBearerReleaseFailure.TaglaterNonCriticalExtensions.TagnonCriticalExtensions();
                    optionalnonCriticalExtensions.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
                }
            }
        #endregion

            #region Sequence definitions
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagnonCriticalExtensions
            {
        #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
        #endregion

            }
            #endregion

        }
        #endregion
    }
}
