using System;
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
    /// ETWS Primary Notification With Security (DL-DCCH), 3GPP TS 25.331 RRC message
    /// </summary>	
    [MessageAttribute(IdentityRepository.MessageIdentity.ETWS_PRIMARY_NOTIFICATION_WITH_SECURITY)]
    [ParentMessageAttribute(27, typeof(WcdmaRrcDcchDownlinkMessage))]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("ETWS Primary Notification With Security (DL-DCCH)")]
    public class EtwsPrimaryNotificationWithSecurity : WcdmaRrcDcchDownlinkMessage
    {
        
        // Identify message
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EtwsPrimaryNotificationWithSecurity));
        }

        // Create message
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new EtwsPrimaryNotificationWithSecurity(identity, data);
        }

        protected EtwsPrimaryNotificationWithSecurity(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Bitmap of optional elements
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // IE etws-Information : ETWS Information : 
        public IeETWS_Information etws_Information { get; internal set; }

        // IE dummy : ETWS Warning Security Info : Optional
        public IeETWS_WarningSecurityInfo Optionaldummy { get; internal set; }

        // IE nonCriticalExtensions : non Critical Extensions : Optional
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

        // Decode starts here
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Bitmap of optional elements
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap;

            // IE: etws_Information : ETWS Information : 
            {
                IeETWS_Information information = new IeETWS_Information();
                information.Decode(frame, cursor, context);
                etws_Information = information;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
            {
                // IE: dummy : ETWS Warning Security Info :  : Optional
                IeETWS_WarningSecurityInfo warningSecurityInfo = new IeETWS_WarningSecurityInfo();
                warningSecurityInfo.Decode(frame, cursor, context);
                Optionaldummy = warningSecurityInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // if Optional Element is Present
            {
                // Nested Sequence:TagnonCriticalExtensions in nonCriticalExtensions IE
                TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
                nonCriticalExtensions.Decode(frame, cursor, context);
                OptionalnonCriticalExtensions = nonCriticalExtensions;
            }
        }
   }
}
