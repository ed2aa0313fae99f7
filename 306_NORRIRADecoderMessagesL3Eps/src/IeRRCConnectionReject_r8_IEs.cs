using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReject_r8_IEs {
        
        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        byte m_waitTime;

        IeRRCConnectionReject_v8a0_IEs m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.m_BitmapOfOptionalFlags;
            }

            internal set {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        
        public byte waitTime {
            get {
                return this.m_waitTime;
            }

            internal set {
                this.m_waitTime = value;
            }
        }
        
        public IeRRCConnectionReject_v8a0_IEs OptionalnonCriticalExtension {
            get {
                return this.m_OptionalnonCriticalExtension;
            }

            internal set {
                this.m_OptionalnonCriticalExtension = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmap;
            byte waitTimeValue = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)));
            this.waitTime = waitTimeValue;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeRRCConnectionReject_v8a0_IEs nonCriticalExtension = new IeRRCConnectionReject_v8a0_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
