using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// LTE-RRC:IE-LoggedMeasurementConfiguration-v1130-IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLoggedMeasurementConfiguration_v1130_IEs
    {
        /// <summary>
        /// BitmapOfOptionalFlags
        /// </summary>
        IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        /// <summary>
        /// Attribute      : BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// plmn-IdentityList
        /// ReflectionName : plmn-IdentityList-r11
        /// </summary>
        IePLMN_IdentityList3_r11 plmnIdentityList;
        /// <summary>
        /// Attribute      : plmn-IdentityList
        /// ReflectionName : plmn-IdentityList-r11
        /// AttributeType : Unknown [0x10000] 
        /// </summary>
        public IePLMN_IdentityList3_r11 Optionalplmn_IdentityList_r11
        {
            get
            {
                return this.plmnIdentityList;
            }
            internal set
            {
                this.plmnIdentityList = value;
            }
        }

        /// <summary>
        /// areaConfiguration-v1130
        /// </summary>
        IeAreaConfiguration_v1130 areaConfiguration;
        /// <summary>
        /// Attribute      : OptionalareaConfiguration-v1130
        /// ReflectionName : areaConfiguration-v1130
        /// </summary>
        public IeAreaConfiguration_v1130 OptionalareaConfiguration_v1130
        {
            get
            {
                return this.areaConfiguration;
            }
            internal set
            {
                this.areaConfiguration = value;
            }
        }

        /// <summary>
        /// TagnonCriticalExtension 
        /// ReflectionName : nonCriticalExtension
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagnonCriticalExtension
        {
            /// <summary>
            /// DecodeFrame Function
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            /// <summary>
            /// TagnonCriticalExtension Constructor
            /// </summary>
            public TagnonCriticalExtension()
            {
            }
        }

        /// <summary>
        /// nonCriticalExtension
        /// </summary>
        TagnonCriticalExtension nonCriticalExtension;
        /// <summary>
        /// Attribute      : OptionalnonCriticalExtension
        /// ReflectionName : nonCriticalExtension
        /// </summary>
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtension;
            }
            internal set
            {
                this.nonCriticalExtension = value;
            }
        }

        /// <summary>
        /// DecodeFrame Function
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePLMN_IdentityList3_r11 ieplmnIdentityList3_r2 = new IePLMN_IdentityList3_r11();
                ieplmnIdentityList3_r2.Decode(frame, cursor, context);
                this.Optionalplmn_IdentityList_r11 = ieplmnIdentityList3_r2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAreaConfiguration_v1130 ieAreaConfiguration_v = new IeAreaConfiguration_v1130();
                ieAreaConfiguration_v.Decode(frame, cursor, context);
                this.OptionalareaConfiguration_v1130 = ieAreaConfiguration_v;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
                tagnonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = tagnonCriticalExtension;
            }
        }

        /// <summary>
        /// IeLoggedMeasurementConfiguration_v1130_IEs Constructor
        /// </summary>
        public IeLoggedMeasurementConfiguration_v1130_IEs()
        {
        }
    }
}
