using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

// Section "6.3.4 Radio resource control information elements" subsection "UEInformationRequest-r9-IEs" 3GPP (www.3gpp.org)

 namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 6.3.4 Radio resource control information elements<br/>
    ///6.3.4.1      UEInformationRequest<br/>
    ///IE UEInformationRequest-r9-IEs<br/>
    ///
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUEInformationRequest_r9_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private byte _rach_ReportReq_r9;
        private byte _rlf_ReportReq_r9;
        private IeUEInformationRequest_v930_IEs _OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

        public byte rach_ReportReq_r9
        {
            get { return _rach_ReportReq_r9; }
            internal set { _rach_ReportReq_r9 = value; }
        }

        public byte rlf_ReportReq_r9
        {
            get { return _rlf_ReportReq_r9; }
            internal set { _rlf_ReportReq_r9 = value; }
        }

        public IeUEInformationRequest_v930_IEs OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            rach_ReportReq_r9 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            rlf_ReportReq_r9 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.UEInformationRequest_r9_IEsOptionalnonCriticalExtension))
            {
                IeUEInformationRequest_v930_IEs tmpUEInformationRequest_v930_IEs = new IeUEInformationRequest_v930_IEs();tmpUEInformationRequest_v930_IEs.Decode(frame, cursor, context);OptionalnonCriticalExtension = tmpUEInformationRequest_v930_IEs;}
        }
    }
}
