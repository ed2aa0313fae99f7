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
public  class IeRNReconfigurationComplete_r10_IEs {
    private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
    private TaglateNonCriticalExtension optionalLateNonCriticalExtension;
    private TagnonCriticalExtension optionalNonCriticalExtension;
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
        get {
            return bitmapOfOptionalFlags;
        }
        internal set {
            bitmapOfOptionalFlags = value;
        }
    }
    public TaglateNonCriticalExtension OptionallateNonCriticalExtension { 
        get {
            return optionalLateNonCriticalExtension;
        }
        internal set {
            optionalLateNonCriticalExtension = value;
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
            IeRNReconfigurationComplete_r10_IEs.TaglateNonCriticalExtension v_OptionallateNonCriticalExtension = new IeRNReconfigurationComplete_r10_IEs.TaglateNonCriticalExtension();
            v_OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            OptionallateNonCriticalExtension = v_OptionallateNonCriticalExtension;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            IeRNReconfigurationComplete_r10_IEs.TagnonCriticalExtension v_OptionalnonCriticalExtension = new IeRNReconfigurationComplete_r10_IEs.TagnonCriticalExtension();
            v_OptionalnonCriticalExtension.Decode(frame, cursor, context);
            OptionalnonCriticalExtension = v_OptionalnonCriticalExtension;
        }
    }
    public IeRNReconfigurationComplete_r10_IEs() {
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaglateNonCriticalExtension {
        private IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;
        public IeAsn1PerDynamicOctetString lateNonCriticalExtension { 
            get {
                return lateNonCriticalExtensionValue;
            }
            internal set {
                lateNonCriticalExtensionValue = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            IeAsn1PerDynamicOctetString v_lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
            v_lateNonCriticalExtension.Decode(frame, cursor, context);
            lateNonCriticalExtension = v_lateNonCriticalExtension;
        }
        public TaglateNonCriticalExtension() {
        }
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
