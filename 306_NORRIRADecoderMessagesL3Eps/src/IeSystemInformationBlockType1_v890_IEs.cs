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
public  class IeSystemInformationBlockType1_v890_IEs {
    private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
    private IeSystemInformationBlockType1_v8h0_IEsContainer optionalLateNonCriticalExtension;
    private IeSystemInformationBlockType1_v920_IEs optionalNonCriticalExtension;
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
        get {
            return bitmapOfOptionalFlags;
        }
        internal set {
            bitmapOfOptionalFlags = value;
        }
    }
    public IeSystemInformationBlockType1_v8h0_IEsContainer OptionallateNonCriticalExtension { 
        get {
            return optionalLateNonCriticalExtension;
        }
        internal set {
            optionalLateNonCriticalExtension = value;
        }
    }
    public IeSystemInformationBlockType1_v920_IEs OptionalnonCriticalExtension { 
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
            IeSystemInformationBlockType1_v8h0_IEsContainer v_OptionallateNonCriticalExtension = new IeSystemInformationBlockType1_v8h0_IEsContainer();
            v_OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            OptionallateNonCriticalExtension = v_OptionallateNonCriticalExtension;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            IeSystemInformationBlockType1_v920_IEs v_OptionalnonCriticalExtension = new IeSystemInformationBlockType1_v920_IEs();
            v_OptionalnonCriticalExtension.Decode(frame, cursor, context);
            OptionalnonCriticalExtension = v_OptionalnonCriticalExtension;
        }
    }
    public IeSystemInformationBlockType1_v890_IEs() {
    }
}
}
