namespace NORRIRA.Decoder.Messages.L3Eps {
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRedirectedCarrierInfo {
        
        private byte etv;
        
        private TagNormalScope etw;
        
        private TagExtendedScope etx;
        
        public byte choiceEllipsis {
            get {
                return this.etv;
            }
            internal set {
                this.etv = value;
            }
        }
        
        public TagNormalScope OptionalNormalScope {
            get {
                return this.etw;
            }
            internal set {
                this.etw = value;
            }
        }
        
        public TagExtendedScope OptionalExtendedScope {
            get {
                return this.etx;
            }
            internal set {
                this.etx = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.choiceEllipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.choiceEllipsis != 0)) {
                TagExtendedScope OptionalExtendedScope_val = new TagExtendedScope();
                OptionalExtendedScope_val.Decode(frame, cursor, context);
                this.OptionalExtendedScope = OptionalExtendedScope_val;
            }
            else {
                TagNormalScope OptionalNormalScope_val = new TagNormalScope();
                OptionalNormalScope_val.Decode(frame, cursor, context);
                this.OptionalNormalScope = OptionalNormalScope_val;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope {
            
            private byte ety;
            
            private IeARFCN_ValueEUTRA etz;
            
            private IeCarrierFreqsGERAN eua;
            
            private IeARFCN_ValueUTRA eub;
            
            private IeARFCN_ValueUTRA euc;
            
            private IeCarrierFreqCDMA2000 eud;
            
            private IeCarrierFreqCDMA2000 eue;
            
            public byte _choice_2 {
                get {
                    return this.ety;
                }
                internal set {
                    this.ety = value;
                }
            }
            
            public IeARFCN_ValueEUTRA Optionaleutra {
                get {
                    return this.etz;
                }
                internal set {
                    this.etz = value;
                }
            }
            
            public IeCarrierFreqsGERAN Optionalgeran {
                get {
                    return this.eua;
                }
                internal set {
                    this.eua = value;
                }
            }
            
            public IeARFCN_ValueUTRA Optionalutra_FDD {
                get {
                    return this.eub;
                }
                internal set {
                    this.eub = value;
                }
            }
            
            public IeARFCN_ValueUTRA Optionalutra_TDD {
                get {
                    return this.euc;
                }
                internal set {
                    this.euc = value;
                }
            }
            
            public IeCarrierFreqCDMA2000 Optionalcdma2000_HRPD {
                get {
                    return this.eud;
                }
                internal set {
                    this.eud = value;
                }
            }
            
            public IeCarrierFreqCDMA2000 Optionalcdma2000_1xRTT {
                get {
                    return this.eue;
                }
                internal set {
                    this.eue = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                _choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                switch (this._choice_2) {
                    case 0:
                        IeARFCN_ValueEUTRA Optionaleutra_val = new IeARFCN_ValueEUTRA();
                        Optionaleutra_val.Decode(frame, cursor, context);
                        this.Optionaleutra = Optionaleutra_val;
                        break;
                    case 2:
                        IeARFCN_ValueUTRA Optionalutra_FDD_val = new IeARFCN_ValueUTRA();
                        Optionalutra_FDD_val.Decode(frame, cursor, context);
                        this.Optionalutra_FDD = Optionalutra_FDD_val;
                        break;
                    case 3:
                        IeARFCN_ValueUTRA Optionalutra_TDD_val = new IeARFCN_ValueUTRA();
                        Optionalutra_TDD_val.Decode(frame, cursor, context);
                        this.Optionalutra_TDD = Optionalutra_TDD_val;
                        break;
                    case 1:
                        IeCarrierFreqsGERAN Optionalgeran_val = new IeCarrierFreqsGERAN();
                        Optionalgeran_val.Decode(frame, cursor, context);
                        this.Optionalgeran = Optionalgeran_val;
                        break;
                    case 4:
                        IeCarrierFreqCDMA2000 Optionalcdma2000_HRPD_val = new IeCarrierFreqCDMA2000();
                        Optionalcdma2000_HRPD_val.Decode(frame, cursor, context);
                        this.Optionalcdma2000_HRPD = Optionalcdma2000_HRPD_val;
                        break;
                    case 5:
                        IeCarrierFreqCDMA2000 Optionalcdma2000_1xRTT_val = new IeCarrierFreqCDMA2000();
                        Optionalcdma2000_1xRTT_val.Decode(frame, cursor, context);
                        this.Optionalcdma2000_1xRTT = Optionalcdma2000_1xRTT_val;
                        break;
                }
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope {
            
            private byte euf;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber eug;
            
            private IeCarrierFreqListUTRA_TDD_r10 euh;
            
            public byte _choice_3 {
                get {
                    return this.euf;
                }
                internal set {
                    this.euf = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes {
                get {
                    return this.eug;
                }
                internal set {
                    this.eug = value;
                }
            }
            
            public IeCarrierFreqListUTRA_TDD_r10 Optionalutra_TDD_r10 {
                get {
                    return this.euh;
                }
                internal set {
                    this.euh = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                this._choice_3 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes_val = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                NumberOfExtendedBytes_val.Decode(frame, cursor, context);
                this.NumberOfExtendedBytes = NumberOfExtendedBytes_val;
                cursor.PushBitLimit((8 * this.NumberOfExtendedBytes.value));
                try {
                    switch (this._choice_3) {
                        case 0:
                            IeCarrierFreqListUTRA_TDD_r10 Optionalutra_TDD_r10_val = new IeCarrierFreqListUTRA_TDD_r10();
                            Optionalutra_TDD_r10_val.Decode(frame, cursor, context);
                            this.Optionalutra_TDD_r10 = Optionalutra_TDD_r10_val;
                            break;
                    }
                }
                finally {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
