using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;
using System.Resources;

using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Radio Bearer Reconfiguration Complete (UL-DCCH), 3GPP TS 25.331 RRC message
    /// </summary>	
    [MessageAttribute(IdentityRepository.MessageIdentity.RADIO_BEARER_RECONFIGURATION_COMPLETE)]
    [ParentMessageAttribute(11, typeof(WcdmaRrcDcchUplinkMessage))]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Radio Bearer Reconfiguration Complete (UL-DCCH)")]
    public class RadioBearerReconfigurationComplete : WcdmaRrcDcchUplinkMessage
    {
        
        // Identify message
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerReconfigurationComplete));
        }

        // Create message
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RadioBearerReconfigurationComplete(identity, data);
        }

        protected RadioBearerReconfigurationComplete(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Bitmap of optional elements
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // IE rrc-TransactionIdentifier : RRC Transaction Identifier : 
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

        // IE ul-IntegProtActivationInfo : Integrity Protection Activation Info : Optional
        public IeIntegrityProtActivationInfo Optionalul_IntegProtActivationInfo { get; internal set; }

        // IE ul-TimingAdvance : UL Timing Advance : Optional
        public IeUL_TimingAdvance Optionalul_TimingAdvance { get; internal set; }

        // IE count-C-ActivationTime : Activation Time : Optional
        public IeActivationTime Optionalcount_C_ActivationTime { get; internal set; }

        // IE dummy : RB Activation Time Info List : Optional
        public IeRB_ActivationTimeInfoList Optionaldummy { get; internal set; }

        // IE ul-CounterSynchronisationInfo : UL Counter Synchronisation Info : Optional
        public IeUL_CounterSynchronisationInfo Optionalul_CounterSynchronisationInfo { get; internal set; }

        // Nested Seq:TaglaterNonCriticalExtensions in laterNonCriticalExtensions IE radioBearerReconfigurationComplete_r3_add_ext(Uplink)
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TaglaterNonCriticalExtensions
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmap;
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
                {
                    IeAsn1PerDynamicBitString addExt = new IeAsn1PerDynamicBitString();
                    addExt.Decode(frame, cursor, context); // IE: radioBearerReconfigurationComplete_r3_add_ext
                    OptionalradioBearerReconfigurationComplete_r3_add_ext = addExt;
                }

                // Nested Sequence:Tagv770NonCriticalExtensions in v770NonCriticalExtensions IE
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) // if Optional Element is Present
                {
                    Tagv770NonCriticalExtensions v770Extensions = new Tagv770NonCriticalExtensions();
                    v770Extensions.Decode(frame, cursor, context);
                    Optionalv770NonCriticalExtensions = v770Extensions;
                }
            }

            // Bitmap of optional elements
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

            // IE radioBearerReconfigurationComplete_r3_add_ext : Optional
            public IeAsn1PerDynamicBitString OptionalradioBearerReconfigurationComplete_r3_add_ext { get; internal set; }

            // IE v770NonCriticalExtensions : Optional
            public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

            // Nested Seq:Tagv770NonCriticalExtensions in v770NonCriticalExtensions IE radioBearerReconfigurationComplete_v770ext
            [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagv770NonCriticalExtensions
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmap;
                    {
                        IeRadioBearerReconfigurationComplete_v770ext_IEs v770Ext = new IeRadioBearerReconfigurationComplete_v770ext_IEs();
                        v770Ext.Decode(frame, cursor, context); // IE: radioBearerReconfigurationComplete_v770ext
                        radioBearerReconfigurationComplete_v770ext = v770Ext;
                    }

                    // Nested Sequence:TagnonCriticalExtensions in nonCriticalExtensions IE
                    if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
                    {
                        TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
                        nonCriticalExtensions.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = nonCriticalExtensions;
                    }
                }

                // Bitmap of optional elements
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                // IE radioBearerReconfigurationComplete_v770ext : Radio Bearer Reconfiguration Complete v770ext IEs : 
                public IeRadioBearerReconfigurationComplete_v770ext_IEs radioBearerReconfigurationComplete_v770ext { get; internal set; }

                // IE nonCriticalExtensions : Optional
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                // Nested Seq:TagnonCriticalExtensions in nonCriticalExtensions IE : Empty Sequence 
                [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagnonCriticalExtensions
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }

        // Decode starts here
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Bitmap of optional elements
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = bitmap;

            // IE: rrc_TransactionIdentifier : RRC Transaction Identifier : 
            {
                IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
                transactionIdentifier.Decode(frame, cursor, context);
                rrc_TransactionIdentifier = transactionIdentifier;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
            {
                // IE: ul-IntegProtActivationInfo : Integrity Protection Activation Info :  : Optional
                IeIntegrityProtActivationInfo integProtActivationInfo = new IeIntegrityProtActivationInfo();
                integProtActivationInfo.Decode(frame, cursor, context);
                Optionalul_IntegProtActivationInfo = integProtActivationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // if Optional Element is Present
            {
                // IE: ul-TimingAdvance : UL Timing Advance :  : Optional
                IeUL_TimingAdvance timingAdvance = new IeUL_TimingAdvance();
                timingAdvance.Decode(frame, cursor, context);
                Optionalul_TimingAdvance = timingAdvance;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) // if Optional Element is Present
            {
                // IE: count-C-ActivationTime : Activation Time :  : Optional
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                Optionalcount_C_ActivationTime = activationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) // if Optional Element is Present
            {
                // IE: dummy : RB Activation Time Info List :  : Optional
                IeRB_ActivationTimeInfoList activationTimeInfoList = new IeRB_ActivationTimeInfoList();
                activationTimeInfoList.Decode(frame, cursor, context);
                Optionaldummy = activationTimeInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) // if Optional Element is Present
            {
                // IE: ul-CounterSynchronisationInfo : UL Counter Synchronisation Info :  : Optional
                IeUL_CounterSynchronisationInfo counterSynchronisationInfo = new IeUL_CounterSynchronisationInfo();
                counterSynchronisationInfo.Decode(frame, cursor, context);
                Optionalul_CounterSynchronisationInfo = counterSynchronisationInfo;
            }

            // Nested Sequence:TaglaterNonCriticalExtensions in laterNonCriticalExtensions IE
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) // if Optional Element is Present
            {
                TaglaterNonCriticalExtensions laterExtensions = new TaglaterNonCriticalExtensions();
                laterExtensions.Decode(frame, cursor, context);
                OptionallaterNonCriticalExtensions = laterExtensions;
            }
        }

        // Nested Seq:TaglaterNonCriticalExtensions in laterNonCriticalExtensions IE --> Tag Name TaglaterNonCriticalExtensions : 
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

   }
}
