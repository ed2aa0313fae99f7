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
    /// Handover To UTRAN Complete (UL-DCCH), 3GPP TS 25.331 RRC message
    /// </summary>	
    [MessageAttribute(IdentityRepository.MessageIdentity.HANDOVER_TO_UTRAN_COMPLETE)]
    [ParentMessageAttribute(4, typeof(WcdmaRrcDcchUplinkMessage))]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Handover To UTRAN Complete (UL-DCCH)")]
    public class HandoverToUtranComplete : WcdmaRrcDcchUplinkMessage
    {
        
        // Identify message
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverToUtranComplete));
        }

        // Create message
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HandoverToUtranComplete(identity, data);
        }

        protected HandoverToUtranComplete(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Bitmap of optional elements
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // IE startList : START List : Optional
        public IeSTARTList OptionalstartList { get; internal set; }

        // IE count-C-ActivationTime : Activation Time : Optional
        public IeActivationTime Optionalcount_C_ActivationTime { get; internal set; }

        // IE laterNonCriticalExtensions : later non Critical Extensions : Optional
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

        // Nested Seq:TaglaterNonCriticalExtensions in laterNonCriticalExtensions IE handoverToUTRANComplete_r3_add_ext(Uplink)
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
                    addExt.Decode(frame, cursor, context); // IE: handoverToUTRANComplete_r3_add_ext
                    OptionalhandoverToUTRANComplete_r3_add_ext = addExt;
                }

                // Nested Sequence:Tagva40NonCriticalExtensions in va40NonCriticalExtensions IE
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) // if Optional Element is Present
                {
                    Tagva40NonCriticalExtensions va40Extensions = new Tagva40NonCriticalExtensions();
                    va40Extensions.Decode(frame, cursor, context);
                    Optionalva40NonCriticalExtensions = va40Extensions;
                }
            }

            // Bitmap of optional elements
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

            // IE handoverToUTRANComplete_r3_add_ext : Optional
            public IeAsn1PerDynamicBitString OptionalhandoverToUTRANComplete_r3_add_ext { get; internal set; }

            // IE va40NonCriticalExtensions : Optional
            public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

            // Nested Seq:Tagva40NonCriticalExtensions in va40NonCriticalExtensions IE handoverToUTRANComplete_va40ext
            [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagva40NonCriticalExtensions
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmap;
                    {
                        IeHandoverToUTRANComplete_va40ext va40Ext = new IeHandoverToUTRANComplete_va40ext();
                        va40Ext.Decode(frame, cursor, context); // IE: handoverToUTRANComplete_va40ext
                        handoverToUTRANComplete_va40ext = va40Ext;
                    }

                    // Nested Sequence:Tagvb50NonCriticalExtensions in vb50NonCriticalExtensions IE
                    if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
                    {
                        Tagvb50NonCriticalExtensions vb50Extensions = new Tagvb50NonCriticalExtensions();
                        vb50Extensions.Decode(frame, cursor, context);
                        Optionalvb50NonCriticalExtensions = vb50Extensions;
                    }
                }

                // Bitmap of optional elements
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

                // IE handoverToUTRANComplete_va40ext : Handover To UTRAN Complete va40ext IEs : 
                public IeHandoverToUTRANComplete_va40ext handoverToUTRANComplete_va40ext { get; internal set; }

                // IE vb50NonCriticalExtensions : Optional
                public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                // Nested Seq:Tagvb50NonCriticalExtensions in vb50NonCriticalExtensions IE handoverToUTRANComplete_vb50ext
                [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
                [Serializable()]
                public class Tagvb50NonCriticalExtensions
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmap;
                        {
                            IeHandoverToUTRANComplete_vb50ext_IEs vb50Ext = new IeHandoverToUTRANComplete_vb50ext_IEs();
                            vb50Ext.Decode(frame, cursor, context); // IE: handoverToUTRANComplete_vb50ext
                            handoverToUTRANComplete_vb50ext = vb50Ext;
                        }

                        // Nested Sequence:TagnonCriticalExtensions in nonCriticalExtensions IE
                        if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) // if Optional Element is Present
                        {
                            TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
                            nonCriticalExtensions.Decode(frame, cursor, context);
                            OptionalnonCriticalExtensions = nonCriticalExtensions;
                        }
                    }

                    // Bitmap of optional elements
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                    // IE handoverToUTRANComplete_vb50ext : Handover To UTRAN Complete vb50ext IEs : 
                    public IeHandoverToUTRANComplete_vb50ext_IEs handoverToUTRANComplete_vb50ext { get; internal set; }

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
                // IE: startList : START List :  : Optional
                IeSTARTList startList = new IeSTARTList();
                startList.Decode(frame, cursor, context);
                OptionalstartList = startList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // if Optional Element is Present
            {
                // IE: count-C-ActivationTime : Activation Time :  : Optional
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                Optionalcount_C_ActivationTime = activationTime;
            }

            // Nested Sequence:TaglaterNonCriticalExtensions in laterNonCriticalExtensions IE
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) // if Optional Element is Present
            {
                TaglaterNonCriticalExtensions laterExtensions = new TaglaterNonCriticalExtensions();
                laterExtensions.Decode(frame, cursor, context);
                OptionallaterNonCriticalExtensions = laterExtensions;
            }
        }

}
}
