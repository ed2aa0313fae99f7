using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectReselectInfoSIB_3_4 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMappingInfo OptionalmappingInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagcpich_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }
        public Tagcpich_RSCP Optionalcpich_RSCP { get; internal set; }
        public byte _choice_4 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        public IeQ_Hyst_S q_Hyst_l_S { get; internal set; }
        public IeT_Reselection_S t_Reselection_S { get; internal set; }
        public IeHCS_ServingCellInformation Optionalhcs_ServingCellInformation { get; internal set; }
        public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }

        
        /// <summary>
        /// Decode the IeCellSelectReselectInfoSIB_3_4
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var ie = new IeMappingInfo();
                ie.Decode(frame, cursor, context);
                OptionalmappingInfo = ie;
            }
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                                  cursor, 1);
            switch (_choice_2) {
                case 0:
                    var cpich_Ec_N0 = new Tagcpich_Ec_N0();
                    cpich_Ec_N0.Decode(frame, cursor, context);
                    Optionalcpich_Ec_N0 = cpich_Ec_N0;
                    break;
                case 1:
                    var cpich_RSCP = new Tagcpich_RSCP();
                    cpich_RSCP.Decode(frame, cursor, context);
                    Optionalcpich_RSCP = cpich_RSCP;
                    break;
            }
            _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                                  cursor, 1);
            switch (_choice_4) {
                case 0:
                    var fdd = new Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    Optionalfdd = fdd;
                    break;
                case 1:
                    var tdd = new Tagtdd();
                    tdd.Decode(frame, cursor, context);
                    Optionaltdd = tdd;
                    break;
            }
            var q_Hyst_l_S = new IeQ_Hyst_S();
            q_Hyst_l_S.Decode(frame, cursor, context);
            this.q_Hyst_l_S = q_Hyst_l_S;
            var t_Reselection_S = new IeT_Reselection_S();
            t_Reselection_S.Decode(frame, cursor, context);
            this.t_Reselection_S = t_Reselection_S;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                var ie = new IeHCS_ServingCellInformation();
                ie.Decode(frame, cursor, context);
                Optionalhcs_ServingCellInformation = ie;
            }
            var maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
            maxAllowedUL_TX_Power.Decode(frame, cursor, context);
            this.maxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcpich_Ec_N0 {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0 {
                get;
                internal set;
            }

            public IeQ_Hyst_S Optionalq_HYST_2_S { get; internal set; }


            
            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
                BitmapOfOptionalFlagscpich_Ec_N0 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagscpich_Ec_N0.Decode(frame, cursor, context,
                                                        1);
                if (BitmapOfOptionalFlagscpich_Ec_N0.
                        BitFlagIsValidAndEnabled(0)) {
                    var ie = new IeQ_Hyst_S();
                    ie.Decode(frame, cursor, context);
                    Optionalq_HYST_2_S = ie;
                }
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcpich_RSCP {

            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {
                get;
                internal set;
            }

            public IeS_SearchQual Optionals_Intrasearch { get; internal set; }
            public IeS_SearchQual Optionals_Intersearch { get; internal set; }
            public IeS_SearchRXLEV Optionals_SearchHCS { get; internal set; }
            public IeRAT_FDD_InfoList Optionalrat_List { get; internal set; }
            public IeQ_QualMin q_QualMin { get; internal set; }
            public IeQ_RxlevMin q_RxlevMin { get; internal set; }


            
            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
                BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 4);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {
                    var ie = new IeS_SearchQual();
                    ie.Decode(frame, cursor, context);
                    Optionals_Intrasearch = ie;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) {
                    var ie = new IeS_SearchQual();
                    ie.Decode(frame, cursor, context);
                    Optionals_Intersearch = ie;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2)) {
                    var ie = new IeS_SearchRXLEV();
                    ie.Decode(frame, cursor, context);
                    Optionals_SearchHCS = ie;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3)) {
                    var ie = new IeRAT_FDD_InfoList();
                    ie.Decode(frame, cursor, context);
                    Optionalrat_List = ie;
                }
                var q_QualMin = new IeQ_QualMin();
                q_QualMin.Decode(frame, cursor, context);
                this.q_QualMin = q_QualMin;
                var q_RxlevMin = new IeQ_RxlevMin();
                q_RxlevMin.Decode(frame, cursor, context);
                this.q_RxlevMin = q_RxlevMin;
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd {
                get;
                internal set;
            }

            public IeS_SearchRXLEV Optionals_Intrasearch { get; internal set; }
            public IeS_SearchRXLEV Optionals_Intersearch { get; internal set; }
            public IeS_SearchRXLEV Optionals_SearchHCS { get; internal set; }
            public IeRAT_TDD_InfoList Optionalrat_List { get; internal set; }
            public IeQ_RxlevMin q_RxlevMin { get; internal set; }


            
            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
                BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 4);
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0)) {
                    var ie = new IeS_SearchRXLEV();
                    ie.Decode(frame, cursor, context);
                    Optionals_Intrasearch = ie;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1)) {
                    var ie = new IeS_SearchRXLEV();
                    ie.Decode(frame, cursor, context);
                    Optionals_Intersearch = ie;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2)) {
                    var ie = new IeS_SearchRXLEV();
                    ie.Decode(frame, cursor, context);
                    Optionals_SearchHCS = ie;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(3)) {
                    var ie = new IeRAT_TDD_InfoList();
                    ie.Decode(frame, cursor, context);
                    Optionalrat_List = ie;
                }
                var q_RxlevMin = new IeQ_RxlevMin();
                q_RxlevMin.Decode(frame, cursor, context);
                this.q_RxlevMin = q_RxlevMin;
            }
        }
    }
}
