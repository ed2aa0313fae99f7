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
    /// MBMS Modification Request (UL-DCCH), 3GPP TS 25.331 RRC message
    /// </summary>	
    [MessageAttribute(IdentityRepository.MessageIdentity.MBMS_MODIFICATION_REQUEST)]
    [ParentMessageAttribute(30, typeof(WcdmaRrcDcchUplinkMessage))]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("MBMS Modification Request (UL-DCCH)")]
    public class MbmsModificationRequest : WcdmaRrcDcchUplinkMessage
    {
        
        // Identify message
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsModificationRequest));
        }

        // Create message
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new MbmsModificationRequest(identity, data);
        }

        protected MbmsModificationRequest(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Bitmap of optional elements
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // IE mbms-PreferredFreqRequest : MBMS Service Identity r6 : Optional
        public IeMBMS_ServiceIdentity_r6 Optionalmbms_PreferredFreqRequest { get; internal set; }

        // IE rb-InformationReleaseList : RB Information Release List : Optional
        public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }

        // IE v6b0NonCriticalExtensions : Non Critical Extensions : Optional
        public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

        // Nested Seq:Tagv6b0NonCriticalExtensions in v6b0NonCriticalExtensions IE mbmsModificationRequest_v6b0ext
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagv6b0NonCriticalExtensions
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv6b0NonCriticalExtensions = bitmap;
                {
                    IeMBMSModificationRequest_v6b0ext_IEs v6b0Ext = new IeMBMSModificationRequest_v6b0ext_IEs();
                    v6b0Ext.Decode(frame, cursor, context); // IE: mbmsModificationRequest_v6b0ext
                    mbmsModificationRequest_v6b0ext = v6b0Ext;
                }

                // Nested Sequence:Tagv6f0NonCriticalExtensions in v6f0NonCriticalExtensions IE
                if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
                {
                    Tagv6f0NonCriticalExtensions v6f0Extensions = new Tagv6f0NonCriticalExtensions();
                    v6f0Extensions.Decode(frame, cursor, context);
                    Optionalv6f0NonCriticalExtensions = v6f0Extensions;
                }
            }

            // Bitmap of optional elements
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

            // IE mbmsModificationRequest_v6b0ext : MBMS Modification Request v6b0ext IEs : 
            public IeMBMSModificationRequest_v6b0ext_IEs mbmsModificationRequest_v6b0ext { get; internal set; }

            // IE v6f0NonCriticalExtensions : Optional
            public Tagv6f0NonCriticalExtensions Optionalv6f0NonCriticalExtensions { get; internal set; }

            // Nested Seq:Tagv6f0NonCriticalExtensions in v6f0NonCriticalExtensions IE mbmsModificationRequest_v6f0ext
            [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagv6f0NonCriticalExtensions
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv6f0NonCriticalExtensions = bitmap;
                    {
                        IeMBMSModificationRequest_v6f0ext_IEs v6f0Ext = new IeMBMSModificationRequest_v6f0ext_IEs();
                        v6f0Ext.Decode(frame, cursor, context); // IE: mbmsModificationRequest_v6f0ext
                        mbmsModificationRequest_v6f0ext = v6f0Ext;
                    }

                    // Nested Sequence:TagnonCriticalExtensions in nonCriticalExtensions IE
                    if (BitmapOfOptionalFlagsv6f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
                    {
                        TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
                        nonCriticalExtensions.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = nonCriticalExtensions;
                    }
                }

                // Bitmap of optional elements
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6f0NonCriticalExtensions { get; internal set; }

                // IE mbmsModificationRequest_v6f0ext : MBMS Modification Request v6f0ext IEs : 
                public IeMBMSModificationRequest_v6f0ext_IEs mbmsModificationRequest_v6f0ext { get; internal set; }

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
            bitmap.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
            {
                // IE: mbms_PreferredFreqRequest : MBMS Service Identity r6 :  : Optional
                IeMBMS_ServiceIdentity_r6 serviceIdentity = new IeMBMS_ServiceIdentity_r6();
                serviceIdentity.Decode(frame, cursor, context);
                Optionalmbms_PreferredFreqRequest = serviceIdentity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // if Optional Element is Present
            {
                // IE: rb_InformationReleaseList : RB Information Release List :  : Optional
                IeRB_InformationReleaseList releaseList = new IeRB_InformationReleaseList();
                releaseList.Decode(frame, cursor, context);
                Optionalrb_InformationReleaseList = releaseList;
            }

            // Nested Sequence:Tagv6b0NonCriticalExtensions in v6b0NonCriticalExtensions IE
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) // if Optional Element is Present
            {
                Tagv6b0NonCriticalExtensions v6b0Extensions = new Tagv6b0NonCriticalExtensions();
                v6b0Extensions.Decode(frame, cursor, context);
                Optionalv6b0NonCriticalExtensions = v6b0Extensions;
            }
        }
   }
}
