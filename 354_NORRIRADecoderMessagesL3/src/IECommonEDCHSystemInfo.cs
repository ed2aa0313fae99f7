namespace NORRIRA.Decoder.Messages.L3 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCommonEDCHSystemInfo {
        
        public Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        
        public IeUL_Interference Optionalul_InterferenceForCommonEDCH {get; internal set;}
        
        public IeCommon_E_DCH_MAC_d_FlowList common_E_DCH_MAC_d_FlowList {get; internal set;}
        
        public byte _choice_2 {get; internal set;}
        
        public Tagdummy Optionaldummy {get; internal set;}
        
        public Tagtdd Optionaltdd {get; internal set;}
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmapTmp = new Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmapTmp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmapTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUL_Interference IeUL_InterferenceTmp = new IeUL_Interference();
                IeUL_InterferenceTmp.Decode(frame, cursor, context);
                Optionalul_InterferenceForCommonEDCH = IeUL_InterferenceTmp;
            }
            IeCommon_E_DCH_MAC_d_FlowList IeCommon_E_DCH_MAC_d_FlowListTmp = new IeCommon_E_DCH_MAC_d_FlowList();
            IeCommon_E_DCH_MAC_d_FlowListTmp.Decode(frame, cursor, context);
            common_E_DCH_MAC_d_FlowList = IeCommon_E_DCH_MAC_d_FlowListTmp;
            _choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2) {
                case 0: 
                    Tagdummy TagdummyTmp = new Tagdummy();
                    TagdummyTmp.Decode(frame, cursor, context);
                    Optionaldummy = TagdummyTmp;
                    break;
                case 1: 
                    Tagtdd TagtddTmp = new Tagtdd();
                    TagtddTmp.Decode(frame, cursor, context);
                    Optionaltdd = TagtddTmp;
                    break;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagdummy {
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagtdd {
            
            public byte _choice_4 {get; internal set;}
            
            public Tagtdd768 Optionaltdd768 {get; internal set;}
            
            public Tagtdd384 Optionaltdd384 {get; internal set;}
            
            public Tagtdd128 Optionaltdd128 {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
                _choice_4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch (_choice_4) {
                    case 0: 
                        Tagtdd768 Tagtdd768Tmp = new Tagtdd768();
                        Tagtdd768Tmp.Decode(frame, cursor, context);
                        Optionaltdd768 = Tagtdd768Tmp;
                        break;
                    case 1: 
                        Tagtdd384 Tagtdd384Tmp = new Tagtdd384();
                        Tagtdd384Tmp.Decode(frame, cursor, context);
                        Optionaltdd384 = Tagtdd384Tmp;
                        break;
                    case 2: 
                        Tagtdd128 Tagtdd128Tmp = new Tagtdd128();
                        Tagtdd128Tmp.Decode(frame, cursor, context);
                        Optionaltdd128 = Tagtdd128Tmp;
                        break;
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagtdd768 {
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagtdd384 {
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagtdd128 {
                
                public IeE_RUCCH_Info_TDD128 e_RUCCH_Info {get; internal set;}
                
                public IeE_PUCH_Info_TDD128 e_PUCH_Info {get; internal set;}
                
                public IeE_HICH_Information_TDD128 e_hich_Information {get; internal set;}
                
                public IeE_AGCH_Information_TDD128 e_agch_Information {get; internal set;}
                
                public byte harq_Info {get; internal set;}
                
                public IeCommon_E_RNTI_Info common_e_rnti_Info {get; internal set;}
                
                public byte harq_MaximumNumberOfRetransmissions {get; internal set;}
                
                public byte harq_retransmission_timer {get; internal set;}
                
                public byte harq_power_offset {get; internal set;}
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
                    IeE_RUCCH_Info_TDD128 IeE_RUCCH_Info_TDD128Tmp = new IeE_RUCCH_Info_TDD128();
                    IeE_RUCCH_Info_TDD128Tmp.Decode(frame, cursor, context);
                    e_RUCCH_Info = IeE_RUCCH_Info_TDD128Tmp;
                    IeE_PUCH_Info_TDD128 IeE_PUCH_Info_TDD128Tmp = new IeE_PUCH_Info_TDD128();
                    IeE_PUCH_Info_TDD128Tmp.Decode(frame, cursor, context);
                    e_PUCH_Info = IeE_PUCH_Info_TDD128Tmp;
                    IeE_HICH_Information_TDD128 IeE_HICH_Information_TDD128Tmp = new IeE_HICH_Information_TDD128();
                    IeE_HICH_Information_TDD128Tmp.Decode(frame, cursor, context);
                    e_hich_Information = IeE_HICH_Information_TDD128Tmp;
                    IeE_AGCH_Information_TDD128 IeE_AGCH_Information_TDD128Tmp = new IeE_AGCH_Information_TDD128();
                    IeE_AGCH_Information_TDD128Tmp.Decode(frame, cursor, context);
                    e_agch_Information = IeE_AGCH_Information_TDD128Tmp;
                    harq_Info = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    IeCommon_E_RNTI_Info IeCommon_E_RNTI_InfoTmp = new IeCommon_E_RNTI_Info();
                    IeCommon_E_RNTI_InfoTmp.Decode(frame, cursor, context);
                    common_e_rnti_Info = IeCommon_E_RNTI_InfoTmp;
                    harq_MaximumNumberOfRetransmissions = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    harq_retransmission_timer = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    harq_power_offset = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
            }
        }
    }
}
