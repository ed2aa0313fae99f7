using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_v9e0_IEs {
        
        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        IeRedirectedCarrierInfo_v9e0 m_OptionalredirectedCarrierInfo_v9e0;

        IeIdleModeMobilityControlInfo_v9e0 m_OptionalidleModeMobilityControlInfo_v9e0;

        TagnonCriticalExtension m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.m_BitmapOfOptionalFlags;
            }

            internal set {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        
        public IeRedirectedCarrierInfo_v9e0 OptionalredirectedCarrierInfo_v9e0 {
            get {
                return this.m_OptionalredirectedCarrierInfo_v9e0;
            }

            internal set {
                this.m_OptionalredirectedCarrierInfo_v9e0 = value;
            }
        }
        
        public IeIdleModeMobilityControlInfo_v9e0 OptionalidleModeMobilityControlInfo_v9e0 {
            get {
                return this.m_OptionalidleModeMobilityControlInfo_v9e0;
            }

            internal set {
                this.m_OptionalidleModeMobilityControlInfo_v9e0 = value;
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
            bitmap.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeRedirectedCarrierInfo_v9e0 redirectedCarrierInfo = new IeRedirectedCarrierInfo_v9e0();
                redirectedCarrierInfo.Decode(frame, cursor, context);
                this.OptionalredirectedCarrierInfo_v9e0 = redirectedCarrierInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeIdleModeMobilityControlInfo_v9e0 idleModeMobilityControlInfo = new IeIdleModeMobilityControlInfo_v9e0();
                idleModeMobilityControlInfo.Decode(frame, cursor, context);
                this.OptionalidleModeMobilityControlInfo_v9e0 = idleModeMobilityControlInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeRRCConnectionRelease_v9e0_IEs.TagnonCriticalExtension nonCriticalExtension = new IeRRCConnectionRelease_v9e0_IEs.TagnonCriticalExtension();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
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
