using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  class IeUEInformationResponse_v9e0_IEs {
    private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
    private IeRLF_Report_v9e0 optionalRlfReportV9e0;
    private TagnonCriticalExtension optionalNonCriticalExtension;
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
        get {
            return bitmapOfOptionalFlags;
        }
        internal set {
            bitmapOfOptionalFlags = value;
        }
    }
    public IeRLF_Report_v9e0 Optionalrlf_Report_v9e0 { 
        get {
            return optionalRlfReportV9e0;
        }
        internal set {
            optionalRlfReportV9e0 = value;
        }
    }
    public TagnonCriticalExtension OptionalnonCriticalExtension { 
        get {
            return optionalNonCriticalExtension;
        }
        internal set {
            optionalNonCriticalExtension = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
        IeAsn1OptionalBitmap v_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        v_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
        BitmapOfOptionalFlags = v_BitmapOfOptionalFlags;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeRLF_Report_v9e0 v_Optionalrlf_Report_v9e0 = new IeRLF_Report_v9e0();
            v_Optionalrlf_Report_v9e0.Decode(frame, cursor, context);
            Optionalrlf_Report_v9e0 = v_Optionalrlf_Report_v9e0;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            TagnonCriticalExtension v_OptionalnonCriticalExtension = new TagnonCriticalExtension();
            v_OptionalnonCriticalExtension.Decode(frame, cursor, context);
            OptionalnonCriticalExtension = v_OptionalnonCriticalExtension;
        }
    }
    public IeUEInformationResponse_v9e0_IEs() {
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagnonCriticalExtension {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
        }
        public TagnonCriticalExtension() {
        }
    }
}
}
