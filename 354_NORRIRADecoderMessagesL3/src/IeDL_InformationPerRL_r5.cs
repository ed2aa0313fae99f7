using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_r5 {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte __choice_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeDL_InformationPerRL_r5.Tagfdd _Optionalfdd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IePrimaryCCPCH_Info_r4 _Optionaltdd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r5 _Optionaldl_DPCH_InfoPerRL;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeSCCPCH_InfoForFACH_r4 _Optionaldummy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeCellIdentity _Optionalcell_id;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            [DebuggerNonUserCode()]
            get {
                return this._BitmapOfOptionalFlags;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._BitmapOfOptionalFlags = value;
            }
        }
        
        public byte _choice_2 {
            [DebuggerNonUserCode()]
            get {
                return this.__choice_2;
            }
            [DebuggerNonUserCode()]
            internal set {
                this.__choice_2 = value;
            }
        }

        public IeDL_InformationPerRL_r5.Tagfdd Optionalfdd {
            [DebuggerNonUserCode()]
            get {
                return this._Optionalfdd;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._Optionalfdd = value;
            }
        }
        
        public IePrimaryCCPCH_Info_r4 Optionaltdd {
            [DebuggerNonUserCode()]
            get {
                return this._Optionaltdd;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._Optionaltdd = value;
            }
        }
        
        public IeDL_DPCH_InfoPerRL_r5 Optionaldl_DPCH_InfoPerRL {
            [DebuggerNonUserCode()]
            get {
                return this._Optionaldl_DPCH_InfoPerRL;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._Optionaldl_DPCH_InfoPerRL = value;
            }
        }
        
        public IeSCCPCH_InfoForFACH_r4 Optionaldummy {
            [DebuggerNonUserCode()]
            get {
                return this._Optionaldummy;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._Optionaldummy = value;
            }
        }
        
        public IeCellIdentity Optionalcell_id {
            [DebuggerNonUserCode()]
            get {
                return this._Optionalcell_id;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._Optionalcell_id = value;
            }
        }
        
        [DebuggerNonUserCode()]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            byte choice = this._choice_2;
            if ((choice == 0)) {
                IeDL_InformationPerRL_r5.Tagfdd _Optionalfdd = new IeDL_InformationPerRL_r5.Tagfdd();
                _Optionalfdd.Decode(frame, cursor, context);
                this.Optionalfdd = _Optionalfdd;
            }
            else {
                if ((choice == 1)) {
                    IePrimaryCCPCH_Info_r4 ieePrimaryCCPCH_Info_r4 = new IePrimaryCCPCH_Info_r4();
                    ieePrimaryCCPCH_Info_r4.Decode(frame, cursor, context);
                    this.Optionaltdd = ieePrimaryCCPCH_Info_r4;
                }
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeDL_DPCH_InfoPerRL_r5 ieDL_DPCH_InfoPerRL_r5 = new IeDL_DPCH_InfoPerRL_r5();
                ieDL_DPCH_InfoPerRL_r5.Decode(frame, cursor, context);
                this.Optionaldl_DPCH_InfoPerRL = ieDL_DPCH_InfoPerRL_r5;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeSCCPCH_InfoForFACH_r4 ieeSCCPCH_InfoForFACH_r4 = new IeSCCPCH_InfoForFACH_r4();
                ieeSCCPCH_InfoForFACH_r4.Decode(frame, cursor, context);
                this.Optionaldummy = ieeSCCPCH_InfoForFACH_r4;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeCellIdentity ieCellIdentity = new IeCellIdentity();
                ieCellIdentity.Decode(frame, cursor, context);
                this.Optionalcell_id = ieCellIdentity;
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsfdd;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IePrimaryCPICH_Info _primaryCPICH_Info;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IePDSCH_SHO_DCH_Info _Optionaldummy1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IePDSCH_CodeMapping _Optionaldummy2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private byte _servingHSDSCH_RL_indicator;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {
                [DebuggerNonUserCode()]
                get {
                    return this._BitmapOfOptionalFlagsfdd;
                }
                [DebuggerNonUserCode()]
                internal set {
                    this._BitmapOfOptionalFlagsfdd = value;
                }
            }
            
            public IePrimaryCPICH_Info primaryCPICH_Info {
                [DebuggerNonUserCode()]
                get {
                    return this._primaryCPICH_Info;
                }
                [DebuggerNonUserCode()]
                internal set {
                    this._primaryCPICH_Info = value;
                }
            }
            
            public IePDSCH_SHO_DCH_Info Optionaldummy1 {
                [DebuggerNonUserCode()]
                get {
                    return this._Optionaldummy1;
                }
                [DebuggerNonUserCode()]
                internal set {
                    this._Optionaldummy1 = value;
                }
            }
            
            public IePDSCH_CodeMapping Optionaldummy2 {
                [DebuggerNonUserCode()]
                get {
                    return this._Optionaldummy2;
                }
                [DebuggerNonUserCode()]
                internal set {
                    this._Optionaldummy2 = value;
                }
            }
            
            public byte servingHSDSCH_RL_indicator {
                [DebuggerNonUserCode()]
                get {
                    return this._servingHSDSCH_RL_indicator;
                }
                [DebuggerNonUserCode()]
                internal set {
                    this._servingHSDSCH_RL_indicator = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = ieAsn1OptionalBitmap;
                IePrimaryCPICH_Info ieePrimaryCPICH_Info = new IePrimaryCPICH_Info();
                ieePrimaryCPICH_Info.Decode(frame, cursor, context);
                this.primaryCPICH_Info = ieePrimaryCPICH_Info;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {
                    IePDSCH_SHO_DCH_Info ieePDSCH_SHO_DCH_Info = new IePDSCH_SHO_DCH_Info();
                    ieePDSCH_SHO_DCH_Info.Decode(frame, cursor, context);
                    this.Optionaldummy1 = ieePDSCH_SHO_DCH_Info;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) {
                    IePDSCH_CodeMapping ieePDSCH_CodeMapping = new IePDSCH_CodeMapping();
                    ieePDSCH_CodeMapping.Decode(frame, cursor, context);
                    this.Optionaldummy2 = ieePDSCH_CodeMapping;
                }
                this.servingHSDSCH_RL_indicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
}
