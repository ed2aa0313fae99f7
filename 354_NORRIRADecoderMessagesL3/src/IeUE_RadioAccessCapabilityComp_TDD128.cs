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
    public class IeUE_RadioAccessCapabilityComp_TDD128 {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeRadioFrequencyBandTDDextList _Optionaltdd128RF_Capability;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeUE_RadioAccessCapabilityComp_TDD128.TagsupportOfSFModeForHSPDSCHDualStream _OptionalsupportOfSFModeForHSPDSCHDualStream;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeDummyIE _OptionalsupportOfCommonEDCH;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeDummyIE _OptionalsupportOfMACiis;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeDummyIE _OptionalsupportOfSPSOperation;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IeDummyIE _OptionalsupportOfControlChannelDRXOperation;
        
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
        
        public IeRadioFrequencyBandTDDextList Optionaltdd128RF_Capability {
            [DebuggerNonUserCode()]
            get {
                return this._Optionaltdd128RF_Capability;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._Optionaltdd128RF_Capability = value;
            }
        }
        
        public IeUE_RadioAccessCapabilityComp_TDD128.TagsupportOfSFModeForHSPDSCHDualStream OptionalsupportOfSFModeForHSPDSCHDualStream {
            [DebuggerNonUserCode()]
            get {
                return this._OptionalsupportOfSFModeForHSPDSCHDualStream;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._OptionalsupportOfSFModeForHSPDSCHDualStream = value;
            }
        }
        
        public IeDummyIE OptionalsupportOfCommonEDCH {
            [DebuggerNonUserCode()]
            get {
                return this._OptionalsupportOfCommonEDCH;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._OptionalsupportOfCommonEDCH = value;
            }
        }
        
        public IeDummyIE OptionalsupportOfMACiis {
            [DebuggerNonUserCode()]
            get {
                return this._OptionalsupportOfMACiis;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._OptionalsupportOfMACiis = value;
            }
        }
        
        public IeDummyIE OptionalsupportOfSPSOperation {
            [DebuggerNonUserCode()]
            get {
                return this._OptionalsupportOfSPSOperation;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._OptionalsupportOfSPSOperation = value;
            }
        }
        
        public IeDummyIE OptionalsupportOfControlChannelDRXOperation {
            [DebuggerNonUserCode()]
            get {
                return this._OptionalsupportOfControlChannelDRXOperation;
            }
            [DebuggerNonUserCode()]
            internal set {
                this._OptionalsupportOfControlChannelDRXOperation = value;
            }
        }
        
        [DebuggerNonUserCode()]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeRadioFrequencyBandTDDextList ieRadioFrequencyBandTDDextList = new IeRadioFrequencyBandTDDextList();
                ieRadioFrequencyBandTDDextList.Decode(frame, cursor, context);
                this.Optionaltdd128RF_Capability = ieRadioFrequencyBandTDDextList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeUE_RadioAccessCapabilityComp_TDD128.TagsupportOfSFModeForHSPDSCHDualStream _OptionalsupportOfSFModeForHSPDSCHDualStream = new IeUE_RadioAccessCapabilityComp_TDD128.TagsupportOfSFModeForHSPDSCHDualStream();
                _OptionalsupportOfSFModeForHSPDSCHDualStream.Decode(frame, cursor, context);
                this.OptionalsupportOfSFModeForHSPDSCHDualStream = _OptionalsupportOfSFModeForHSPDSCHDualStream;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeDummyIE ieDummyIE = new IeDummyIE();
                ieDummyIE.Decode(frame, cursor, context);
                this.OptionalsupportOfCommonEDCH = ieDummyIE;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeDummyIE ieDummyIE1 = new IeDummyIE();
                ieDummyIE1.Decode(frame, cursor, context);
                this.OptionalsupportOfMACiis = ieDummyIE1;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeDummyIE ieDummyIE2 = new IeDummyIE();
                ieDummyIE2.Decode(frame, cursor, context);
                this.OptionalsupportOfSPSOperation = ieDummyIE2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeDummyIE ieDummyIE3 = new IeDummyIE();
                ieDummyIE3.Decode(frame, cursor, context);
                this.OptionalsupportOfControlChannelDRXOperation = ieDummyIE3;
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsupportOfSFModeForHSPDSCHDualStream {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private byte _supportOfSFModeForHSPDSCHDualStream;
            
            public byte supportOfSFModeForHSPDSCHDualStream {
                [DebuggerNonUserCode()]
                get {
                    return this._supportOfSFModeForHSPDSCHDualStream;
                }
                [DebuggerNonUserCode()]
                internal set {
                    this._supportOfSFModeForHSPDSCHDualStream = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.supportOfSFModeForHSPDSCHDualStream = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
}
