namespace NORRIRA.Decoder.Messages.L3 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeLoggedUTRACellInfo {
        
        public Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        
        public IePLMN_Identity plmn_Identity {get; internal set;}
        
        public IeCellIdentity cellIdentity {get; internal set;}
        
        public IeUARFCN uarfcn {get; internal set;}
        
        public IeCellParametersID OptionalcellParametersID {get; internal set;}
        
        public IePrimaryScramblingCode OptionalprimaryScramblingCode {get; internal set;}
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmapTmp = new Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmapTmp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmapTmp;
            IePLMN_Identity IePLMN_IdentityTmp = new IePLMN_Identity();
            IePLMN_IdentityTmp.Decode(frame, cursor, context);
            plmn_Identity = IePLMN_IdentityTmp;
            IeCellIdentity IeCellIdentityTmp = new IeCellIdentity();
            IeCellIdentityTmp.Decode(frame, cursor, context);
            cellIdentity = IeCellIdentityTmp;
            IeUARFCN IeUARFCNTmp = new IeUARFCN();
            IeUARFCNTmp.Decode(frame, cursor, context);
            uarfcn = IeUARFCNTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeCellParametersID IeCellParametersIDTmp = new IeCellParametersID();
                IeCellParametersIDTmp.Decode(frame, cursor, context);
                OptionalcellParametersID = IeCellParametersIDTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IePrimaryScramblingCode IePrimaryScramblingCodeTmp = new IePrimaryScramblingCode();
                IePrimaryScramblingCodeTmp.Decode(frame, cursor, context);
                OptionalprimaryScramblingCode = IePrimaryScramblingCodeTmp;
            }
        }
    }
}
