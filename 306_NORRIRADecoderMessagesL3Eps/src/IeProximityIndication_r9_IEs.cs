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
public  class IeProximityIndication_r9_IEs {
    private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
    private byte typeR9;
    private byte choiceEllipsisValue;
    private TagNormalScope optionalNormalScope;
    private TagExtendedScope optionalExtendedScope;
    private IeProximityIndication_v930_IEs optionalNonCriticalExtension;
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
        get {
            return bitmapOfOptionalFlags;
        }
        internal set {
            bitmapOfOptionalFlags = value;
        }
    }
    public byte type_r9 { 
        get {
            return typeR9;
        }
        internal set {
            typeR9 = value;
        }
    }
    public byte choiceEllipsis { 
        get {
            return choiceEllipsisValue;
        }
        internal set {
            choiceEllipsisValue = value;
        }
    }
    public TagNormalScope OptionalNormalScope { 
        get {
            return optionalNormalScope;
        }
        internal set {
            optionalNormalScope = value;
        }
    }
    public TagExtendedScope OptionalExtendedScope { 
        get {
            return optionalExtendedScope;
        }
        internal set {
            optionalExtendedScope = value;
        }
    }
    public IeProximityIndication_v930_IEs OptionalnonCriticalExtension { 
        get {
            return optionalNonCriticalExtension;
        }
        internal set {
            optionalNonCriticalExtension = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
        IeAsn1OptionalBitmap v_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        v_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlags = v_BitmapOfOptionalFlags;
        type_r9 = ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        choiceEllipsis = ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        if (choiceEllipsis == 0) {
            TagNormalScope v_OptionalNormalScope = new TagNormalScope();
            v_OptionalNormalScope.Decode(frame, cursor, context);
            OptionalNormalScope = v_OptionalNormalScope;
        }
        else {
            TagExtendedScope v_OptionalExtendedScope = new TagExtendedScope();
            v_OptionalExtendedScope.Decode(frame, cursor, context);
            OptionalExtendedScope = v_OptionalExtendedScope;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeProximityIndication_v930_IEs v_OptionalnonCriticalExtension = new IeProximityIndication_v930_IEs();
            v_OptionalnonCriticalExtension.Decode(frame, cursor, context);
            OptionalnonCriticalExtension = v_OptionalnonCriticalExtension;
        }
    }
    public IeProximityIndication_r9_IEs() {
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagNormalScope {
        private byte choice2;
        private IeARFCN_ValueEUTRA optionalEutraR9;
        private IeARFCN_ValueUTRA optionalUtraR9;
        public byte _choice_2 { 
            get {
                return choice2;
            }
            internal set {
                choice2 = value;
            }
        }
        public IeARFCN_ValueEUTRA Optionaleutra_r9 { 
            get {
                return optionalEutraR9;
            }
            internal set {
                optionalEutraR9 = value;
            }
        }
        public IeARFCN_ValueUTRA Optionalutra_r9 { 
            get {
                return optionalUtraR9;
            }
            internal set {
                optionalUtraR9 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            _choice_2 = ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
             {
                case 0 :
                    IeARFCN_ValueEUTRA v_Optionaleutra_r9 = new IeARFCN_ValueEUTRA();
                    v_Optionaleutra_r9.Decode(frame, cursor, context);
                    Optionaleutra_r9 = v_Optionaleutra_r9;
                    break;
                case 1 :
                    IeARFCN_ValueUTRA v_Optionalutra_r9 = new IeARFCN_ValueUTRA();
                    v_Optionalutra_r9.Decode(frame, cursor, context);
                    Optionalutra_r9 = v_Optionalutra_r9;
                    break;
            }
        }
        public TagNormalScope() {
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagExtendedScope {
        private byte choice3;
        private IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes;
        private IeARFCN_ValueEUTRA_v9e0 optionalEutra2V9e0;
        public byte _choice_3 { 
            get {
                return choice3;
            }
            internal set {
                choice3 = value;
            }
        }
        public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes { 
            get {
                return numberOfExtendedBytes;
            }
            internal set {
                numberOfExtendedBytes = value;
            }
        }
        public IeARFCN_ValueEUTRA_v9e0 Optionaleutra2_v9e0 { 
            get {
                return optionalEutra2V9e0;
            }
            internal set {
                optionalEutra2V9e0 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            _choice_3 = ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            IeAsn1PerSemiConstrainedWholeNumber v_NumberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
            v_NumberOfExtendedBytes.Decode(frame, cursor, context);
            NumberOfExtendedBytes = v_NumberOfExtendedBytes;
            cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
            try  {
                switch (_choice_3)
                 {
                    case 0 :
                        IeARFCN_ValueEUTRA_v9e0 v_Optionaleutra2_v9e0 = new IeARFCN_ValueEUTRA_v9e0();
                        v_Optionaleutra2_v9e0.Decode(frame, cursor, context);
                        Optionaleutra2_v9e0 = v_Optionaleutra2_v9e0;
                        break;
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
        public TagExtendedScope() {
        }
    }
}
}
