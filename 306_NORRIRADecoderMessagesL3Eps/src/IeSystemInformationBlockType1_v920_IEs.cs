using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeSystemInformationBlockType1_v920_IEs
    {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeDummyIE m_Optionalims_EmergencySupport_r9;

        private IeCellSelectionInfo_v920 m_OptionalcellSelectionInfo_v920;

        private IeSystemInformationBlockType1_v1130_IEs m_OptionalnonCriticalExtension;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return m_BitmapOfOptionalFlags; } internal set { m_BitmapOfOptionalFlags = value; } }

        public IeDummyIE Optionalims_EmergencySupport_r9 { get { return m_Optionalims_EmergencySupport_r9; } internal set { m_Optionalims_EmergencySupport_r9 = value; } }

        public IeCellSelectionInfo_v920 OptionalcellSelectionInfo_v920 { get { return m_OptionalcellSelectionInfo_v920; } internal set { m_OptionalcellSelectionInfo_v920 = value; } }

        public IeSystemInformationBlockType1_v1130_IEs OptionalnonCriticalExtension { get { return m_OptionalnonCriticalExtension; } internal set { m_OptionalnonCriticalExtension = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ie_flags = new IeAsn1OptionalBitmap();
            ie_flags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = ie_flags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ie = new IeDummyIE();
                ie.Decode(frame, cursor, context);
                this.Optionalims_EmergencySupport_r9 = ie;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ie = new IeCellSelectionInfo_v920();
                ie.Decode(frame, cursor, context);
                this.OptionalcellSelectionInfo_v920 = ie;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var ie = new IeSystemInformationBlockType1_v1130_IEs();
                ie.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = ie;
            }
        }
    }
}
