using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// LTE-RRC:IE-RRCConnectionReconfiguration-v920-IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRRCConnectionReconfiguration_v920_IEs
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
        /// otherConfig-r9
        /// </summary>
        IeOtherConfig_r9 otherConfig;
        /// <summary>
        /// Attribute      : OptionalotherConfig-r9
        /// ReflectionName : otherConfig-r9
        /// </summary>
        public IeOtherConfig_r9 OptionalotherConfig_r9
        {
            get
            {
                return this.otherConfig;
            }
            internal set
            {
                this.otherConfig = value;
            }
        }

        IeDummyIE fullConfig;
        /// <summary>
        /// Attribute      : OptionalfullConfig-r9
        /// ReflectionName : fullConfig-r9
        /// AttributeType : Unknown [0x10000] 
        /// </summary>
        public IeDummyIE OptionalfullConfig_r9
        {
            get
            {
                return this.fullConfig;
            }
            internal set
            {
                this.fullConfig = value;
            }
        }

        /// <summary>
        /// nonCriticalExtension
        /// </summary>
        IeRRCConnectionReconfiguration_v1020_IEs nonCriticalExtension;
        /// <summary>
        /// Attribute      : OptionalnonCriticalExtension
        /// ReflectionName : nonCriticalExtension
        /// </summary>
        public IeRRCConnectionReconfiguration_v1020_IEs OptionalnonCriticalExtension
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
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeOtherConfig_r9 ieOtherConfig_r = new IeOtherConfig_r9();
                ieOtherConfig_r.Decode(frame, cursor, context);
                this.OptionalotherConfig_r9 = ieOtherConfig_r;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE ieDummyIE_ = new IeDummyIE();
                ieDummyIE_.Decode(frame, cursor, context);
                this.OptionalfullConfig_r9 = ieDummyIE_;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRRCConnectionReconfiguration_v1020_IEs ieRRCConnectionReconfiguration_v = new IeRRCConnectionReconfiguration_v1020_IEs();
                ieRRCConnectionReconfiguration_v.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = ieRRCConnectionReconfiguration_v;
            }
        }

        /// <summary>
        /// IeRRCConnectionReconfiguration_v920_IEs Constructor
        /// </summary>
        public IeRRCConnectionReconfiguration_v920_IEs()
        {
        }
    }
}
