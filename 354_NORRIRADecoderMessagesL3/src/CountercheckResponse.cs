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
    /// COUNTER CHECK RESPONSE  (UL-DCCH) 
    /// Ref: 3GPP TS 25.331
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(MessageIdentity.RRC_UL_DCCH_COUNTER_CHECK_RESPONSE)]
    [ParentMessage(3, typeof(WcdmaRrcDcchUplinkMessage))]
    [DisplayName("Counter Check Response (UL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class CountercheckResponse : WcdmaRrcDcchUplinkMessage
    {
        #region Factory method

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CountercheckResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CountercheckResponse(identity, data);
        }

        protected CountercheckResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        #endregion Factory method

        #region Members

        /// <summary>
        /// Contains enable/disable bits for the optional bits in this message
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

        //if optional flag0 is true
        public IeRB_COUNT_C_InformationList Optionalrb_COUNT_C_InformationList { get; internal set; }

        //if optional flag1 is true
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

        #endregion Fields

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRB_COUNT_C_InformationList Optionalrb_COUNT_C_InformationList = new IeRB_COUNT_C_InformationList();
                Optionalrb_COUNT_C_InformationList.Decode(frame, cursor, context);
                this.Optionalrb_COUNT_C_InformationList = Optionalrb_COUNT_C_InformationList;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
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

            ////if optional flag0 is true
            public IeAsn1PerDynamicBitString OptionalcounterCheckResponse_r3_add_ext { get; internal set; }

            ////if optional flag1 is true
            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2); //length =2
                this.BitmapOfOptionalFlagslaterNonCriticalExtensions = BitmapOfOptionalFlagslaterNonCriticalExtensions;

                if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString OptionalcounterCheckResponse_r3_add_ext = new IeAsn1PerDynamicBitString();
                    OptionalcounterCheckResponse_r3_add_ext.Decode(frame, cursor, context);
                    this.OptionalcounterCheckResponse_r3_add_ext = OptionalcounterCheckResponse_r3_add_ext;
                }

                if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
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
}
