using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverFromEUTRAPreparationRequest_r8_IEs {
        
        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        CDMA2000_Type m_cdma2000_Type;

        IeRAND_CDMA2000 m_Optionalrand;

        IeMobilityParametersCDMA2000 m_OptionalmobilityParameters;

        IeHandoverFromEUTRAPreparationRequest_v890_IEs m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.m_BitmapOfOptionalFlags;
            }

            internal set {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        
        public CDMA2000_Type cdma2000_Type {
            get {
                return this.m_cdma2000_Type;
            }

            internal set {
                this.m_cdma2000_Type = value;
            }
        }
        
        public IeRAND_CDMA2000 Optionalrand {
            get {
                return this.m_Optionalrand;
            }

            internal set {
                this.m_Optionalrand = value;
            }
        }
        
        public IeMobilityParametersCDMA2000 OptionalmobilityParameters {
            get {
                return this.m_OptionalmobilityParameters;
            }

            internal set {
                this.m_OptionalmobilityParameters = value;
            }
        }
        
        public IeHandoverFromEUTRAPreparationRequest_v890_IEs OptionalnonCriticalExtension {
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
            int typeValue = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.cdma2000_Type = ((CDMA2000_Type)(typeValue));
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeRAND_CDMA2000 rand = new IeRAND_CDMA2000();
                rand.Decode(frame, cursor, context);
                this.Optionalrand = rand;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeMobilityParametersCDMA2000 mobilityParameters = new IeMobilityParametersCDMA2000();
                mobilityParameters.Decode(frame, cursor, context);
                this.OptionalmobilityParameters = mobilityParameters;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeHandoverFromEUTRAPreparationRequest_v890_IEs nonCriticalExtension = new IeHandoverFromEUTRAPreparationRequest_v890_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
