using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMSInterestIndication_r11_IEs {
        
        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        IeCarrierFreqListMBMS_r11 m_Optionalmbms_FreqList_r11;

        IeDummyIE m_Optionalmbms_Priority_r11;

        TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;

        TagnonCriticalExtension m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.m_BitmapOfOptionalFlags;
            }

            internal set {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        
        public IeCarrierFreqListMBMS_r11 Optionalmbms_FreqList_r11 {
            get {
                return this.m_Optionalmbms_FreqList_r11;
            }

            internal set {
                this.m_Optionalmbms_FreqList_r11 = value;
            }
        }
        
        public IeDummyIE Optionalmbms_Priority_r11 {
            get {
                return this.m_Optionalmbms_Priority_r11;
            }

            internal set {
                this.m_Optionalmbms_Priority_r11 = value;
            }
        }
        
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension {
            get {
                return this.m_OptionallateNonCriticalExtension;
            }

            internal set {
                this.m_OptionallateNonCriticalExtension = value;
            }
        }
        
        public TagnonCriticalExtension OptionalnonCriticalExtension {
            get {
                return this.m_OptionalnonCriticalExtension;
            }

            internal set {
                this.m_OptionalnonCriticalExtension = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeCarrierFreqListMBMS_r11 freqList = new IeCarrierFreqListMBMS_r11();
                freqList.Decode(frame, cursor, context);
                this.Optionalmbms_FreqList_r11 = freqList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeDummyIE priority = new IeDummyIE();
                priority.Decode(frame, cursor, context);
                this.Optionalmbms_Priority_r11 = priority;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeMBMSInterestIndication_r11_IEs.TaglateNonCriticalExtension lateNonCriticalExtension = new IeMBMSInterestIndication_r11_IEs.TaglateNonCriticalExtension();
                lateNonCriticalExtension.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = lateNonCriticalExtension;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeMBMSInterestIndication_r11_IEs.TagnonCriticalExtension nonCriticalExtension = new IeMBMSInterestIndication_r11_IEs.TagnonCriticalExtension();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
        
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension {
            
            IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;
            
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension {
                get {
                    return this.m_lateNonCriticalExtension;
                }

                internal set {
                    this.m_lateNonCriticalExtension = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1PerDynamicOctetString octetString = new IeAsn1PerDynamicOctetString();
                octetString.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = octetString;
            }
        }
        
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
    }
}
