namespace NORRIRA.Decoder.Messages.L3 {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IePUSCH_SysInfoList_SFN_HCR_r5 {
        
        public byte _sequence_1_size {get; internal set;}
        
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<_sequence_1Element> _sequence_1 {
            get {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            _sequence_1_size = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
            int _sequence_1_capacity = ((_sequence_1_size <= 8) ? _sequence_1_size : 8);
            var _sequence_1Local = new List<_sequence_1Element>(_sequence_1_capacity);
            for (int i1 = 0; i1 < 8 && i1 < _sequence_1_size; i1++) {
                _sequence_1Element item = new _sequence_1Element();
                item.Decode(frame, cursor, context);
                _sequence_1Local.Add(item);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(_sequence_1Local);
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class _sequence_1Element {
            
            public Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
            
            public IePUSCH_SysInfo_HCR_r5 pusch_SysInfo {get; internal set;}
            
            public IeSFN_TimeInfo Optionalsfn_TimeInfo {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
                Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmapTmp = new Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                IeAsn1OptionalBitmapTmp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = IeAsn1OptionalBitmapTmp;
                IePUSCH_SysInfo_HCR_r5 IePUSCH_SysInfo_HCR_r5Tmp = new IePUSCH_SysInfo_HCR_r5();
                IePUSCH_SysInfo_HCR_r5Tmp.Decode(frame, cursor, context);
                pusch_SysInfo = IePUSCH_SysInfo_HCR_r5Tmp;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                    IeSFN_TimeInfo IeSFN_TimeInfoTmp = new IeSFN_TimeInfo();
                    IeSFN_TimeInfoTmp.Decode(frame, cursor, context);
                    Optionalsfn_TimeInfo = IeSFN_TimeInfoTmp;
                }
            }
        }
    }
}
