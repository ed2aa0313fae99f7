namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("FTD FER/AMR Parameters")]
    [ParentMessage(242, typeof(NokiaLegacyFtdMessage))]
    [Message((MessageIdentity)33603)]
    public class NokiaFtdFerAmrReport : NokiaLegacyFtdMessage {
        
        internal List<IeNokiaFtdDataFail> m_optionalNokiaFtdDataFailList;
        
        private byte m_numberOfParameters;
        
        private IeNokiaFtdByte m_optionalFerRealTchFacchSacchCorrectSubCh0;
        
        private IeNokiaFtdByte m_optionalFerRealFacchCorrectSubCh0;
        
        private IeNokiaFtdByte m_optionalFerRealTchErronousSubCh0;
        
        private IeNokiaFtdByte m_optionalFerRealFacchErronousSubCh0;
        
        private IeNokiaFtdByte m_optionalFerFullTchFacchSacchSidErronousSubCh0;
        
        private IeNokiaFtdByte m_optionalFerSubCounterSubCh0;
        
        private IeNokiaFtdByte m_optionalFerSubErronousSubCh0;
        
        private IeNokiaFtdByte m_optionalFerRealTchFacchSacchCorrectSubCh1;
        
        private IeNokiaFtdByte m_optionalFerRealFacchCorrectSubCh1;
        
        private IeNokiaFtdByte m_optionalFerRealTchErronousSubCh1;
        
        private IeNokiaFtdByte m_optionalFerRealFacchErronousSubCh1;
        
        private IeNokiaFtdByte m_optionalFerFullTchFacchSacchSidErronousSubCh1;
        
        private IeNokiaFtdByte m_optionalFerSubCounterSubCh1;
        
        private IeNokiaFtdByte m_optionalFerSubErronousSubCh1;
        
        private IeNokiaFtdByte m_optionalFerRealTchFacchSacchCorrectSubCh2;
        
        private IeNokiaFtdByte m_optionalFerRealFacchCorrectSubCh2;
        
        private IeNokiaFtdByte m_optionalFerRealTchErronousSubCh2;
        
        private IeNokiaFtdByte m_optionalFerRealFacchErronousSubCh2;
        
        private IeNokiaFtdByte m_optionalFerFullTchFacchSacchSidErronousSubCh2;
        
        private IeNokiaFtdByte m_optionalFerSubCounterSubCh2;
        
        private IeNokiaFtdByte m_optionalFerSubErronousSubCh2;
        
        private IeNokiaFtd_CI_Value m_optionaldspCiAverage;
        
        private IeNokiaFtdByte m_optionalAmrUlMode;
        
        private IeNokiaFtdByte m_optionalAmrDlMode;
        
        private IeNokiaFtdWord m_optionalAmr2ModeCmdHi;
        
        private IeNokiaFtdDWord m_optionalAmr2ModeCmdLo;
        
        private IeNokiaFtdWord m_optionalAmr2ModeReqHi;
        
        private IeNokiaFtdDWord m_optionalAmr2ModeReqLo;
        
        private IeNokiaFtdWord m_optionalAmr2ModeIndDlHi;
        
        private IeNokiaFtdDWord m_optionalAmr2ModeIndDlLo;
        
        private IeNokiaFtdByte m_optionalAmr1Icm;
        
        private IeNokiaFtdByte m_optionalAmr1IcmI;
        
        private IeNokiaFtdDWord m_optionalAmr1Modeset;
        
        private IeNokiaFtdWord m_optionalAmr1Th1;
        
        private IeNokiaFtdByte m_optionalAmr1Hys1;
        
        private IeNokiaFtdWord m_optionalAmr1Th2;
        
        private IeNokiaFtdByte m_optionalAmr1Hys2;
        
        private IeNokiaFtdWord m_optionalAmr1Th3;
        
        private IeNokiaFtdByte m_optionalAmr1Hys3;
        
        private IeNokiaFtdWord m_optionalAmr3Lqe;
        
        private IeNokiaFtd_SNR_Value m_optionalSnrAvgSubch1;
        
        private IeNokiaFtd_SNR_Value m_optionalSnrSubch1;
        
        private IeNokiaFtd_SNR_Value m_optionalSnrAvgSubch2;
        
        private IeNokiaFtd_SNR_Value m_optionalSnrSubch2;
        
        private IeNokiaUnhandledFtdBlockArray m_optionalunhandledItems;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaFtdFerAmrReport));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new NokiaFtdFerAmrReport(identity, data);
        }
        
        protected NokiaFtdFerAmrReport(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public byte NumberOfParameters {
            get {
                return this.m_numberOfParameters;
            }
            internal set {
                this.m_numberOfParameters = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealTchFacchSacchCorrectSubCh0 {
            get {
                return this.m_optionalFerRealTchFacchSacchCorrectSubCh0;
            }
            internal set {
                this.m_optionalFerRealTchFacchSacchCorrectSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealFacchCorrectSubCh0 {
            get {
                return this.m_optionalFerRealFacchCorrectSubCh0;
            }
            internal set {
                this.m_optionalFerRealFacchCorrectSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealTchErronousSubCh0 {
            get {
                return this.m_optionalFerRealTchErronousSubCh0;
            }
            internal set {
                this.m_optionalFerRealTchErronousSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealFacchErronousSubCh0 {
            get {
                return this.m_optionalFerRealFacchErronousSubCh0;
            }
            internal set {
                this.m_optionalFerRealFacchErronousSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerFullTchFacchSacchSidErronousSubCh0 {
            get {
                return this.m_optionalFerFullTchFacchSacchSidErronousSubCh0;
            }
            internal set {
                this.m_optionalFerFullTchFacchSacchSidErronousSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerSubCounterSubCh0 {
            get {
                return this.m_optionalFerSubCounterSubCh0;
            }
            internal set {
                this.m_optionalFerSubCounterSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerSubErronousSubCh0 {
            get {
                return this.m_optionalFerSubErronousSubCh0;
            }
            internal set {
                this.m_optionalFerSubErronousSubCh0 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealTchFacchSacchCorrectSubCh1 {
            get {
                return this.m_optionalFerRealTchFacchSacchCorrectSubCh1;
            }
            internal set {
                this.m_optionalFerRealTchFacchSacchCorrectSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealFacchCorrectSubCh1 {
            get {
                return this.m_optionalFerRealFacchCorrectSubCh1;
            }
            internal set {
                this.m_optionalFerRealFacchCorrectSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealTchErronousSubCh1 {
            get {
                return this.m_optionalFerRealTchErronousSubCh1;
            }
            internal set {
                this.m_optionalFerRealTchErronousSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealFacchErronousSubCh1 {
            get {
                return this.m_optionalFerRealFacchErronousSubCh1;
            }
            internal set {
                this.m_optionalFerRealFacchErronousSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerFullTchFacchSacchSidErronousSubCh1 {
            get {
                return this.m_optionalFerFullTchFacchSacchSidErronousSubCh1;
            }
            internal set {
                this.m_optionalFerFullTchFacchSacchSidErronousSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerSubCounterSubCh1 {
            get {
                return this.m_optionalFerSubCounterSubCh1;
            }
            internal set {
                this.m_optionalFerSubCounterSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerSubErronousSubCh1 {
            get {
                return this.m_optionalFerSubErronousSubCh1;
            }
            internal set {
                this.m_optionalFerSubErronousSubCh1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealTchFacchSacchCorrectSubCh2 {
            get {
                return this.m_optionalFerRealTchFacchSacchCorrectSubCh2;
            }
            internal set {
                this.m_optionalFerRealTchFacchSacchCorrectSubCh2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealFacchCorrectSubCh2 {
            get {
                return this.m_optionalFerRealFacchCorrectSubCh2;
            }
            internal set {
                this.m_optionalFerRealFacchCorrectSubCh2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealTchErronousSubCh2 {
            get {
                return this.m_optionalFerRealTchErronousSubCh2;
            }
            internal set {
                this.m_optionalFerRealTchErronousSubCh2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerRealFacchErronousSubCh2 {
            get {
                return this.m_optionalFerRealFacchErronousSubCh2;
            }
            internal set {
                this.m_optionalFerRealFacchErronousSubCh2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerFullTchFacchSacchSidErronousSubCh2 {
            get {
                return this.m_optionalFerFullTchFacchSacchSidErronousSubCh2;
            }
            internal set {
                this.m_optionalFerFullTchFacchSacchSidErronousSubCh2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerSubCounterSubCh2 {
            get {
                return this.m_optionalFerSubCounterSubCh2;
            }
            internal set {
                this.m_optionalFerSubCounterSubCh2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalFerSubErronousSubCh2 {
            get {
                return this.m_optionalFerSubErronousSubCh2;
            }
            internal set {
                this.m_optionalFerSubErronousSubCh2 = value;
            }
        }
        
        public IeNokiaFtd_CI_Value OptionaldspCiAverage {
            get {
                return this.m_optionaldspCiAverage;
            }
            internal set {
                this.m_optionaldspCiAverage = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmrUlMode {
            get {
                return this.m_optionalAmrUlMode;
            }
            internal set {
                this.m_optionalAmrUlMode = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmrDlMode {
            get {
                return this.m_optionalAmrDlMode;
            }
            internal set {
                this.m_optionalAmrDlMode = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr2ModeCmdHi {
            get {
                return this.m_optionalAmr2ModeCmdHi;
            }
            internal set {
                this.m_optionalAmr2ModeCmdHi = value;
            }
        }
        
        public IeNokiaFtdDWord OptionalAmr2ModeCmdLo {
            get {
                return this.m_optionalAmr2ModeCmdLo;
            }
            internal set {
                this.m_optionalAmr2ModeCmdLo = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr2ModeReqHi {
            get {
                return this.m_optionalAmr2ModeReqHi;
            }
            internal set {
                this.m_optionalAmr2ModeReqHi = value;
            }
        }
        
        public IeNokiaFtdDWord OptionalAmr2ModeReqLo {
            get {
                return this.m_optionalAmr2ModeReqLo;
            }
            internal set {
                this.m_optionalAmr2ModeReqLo = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr2ModeIndDlHi {
            get {
                return this.m_optionalAmr2ModeIndDlHi;
            }
            internal set {
                this.m_optionalAmr2ModeIndDlHi = value;
            }
        }
        
        public IeNokiaFtdDWord OptionalAmr2ModeIndDlLo {
            get {
                return this.m_optionalAmr2ModeIndDlLo;
            }
            internal set {
                this.m_optionalAmr2ModeIndDlLo = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmr1Icm {
            get {
                return this.m_optionalAmr1Icm;
            }
            internal set {
                this.m_optionalAmr1Icm = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmr1IcmI {
            get {
                return this.m_optionalAmr1IcmI;
            }
            internal set {
                this.m_optionalAmr1IcmI = value;
            }
        }
        
        public IeNokiaFtdDWord OptionalAmr1Modeset {
            get {
                return this.m_optionalAmr1Modeset;
            }
            internal set {
                this.m_optionalAmr1Modeset = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr1Th1 {
            get {
                return this.m_optionalAmr1Th1;
            }
            internal set {
                this.m_optionalAmr1Th1 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmr1Hys1 {
            get {
                return this.m_optionalAmr1Hys1;
            }
            internal set {
                this.m_optionalAmr1Hys1 = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr1Th2 {
            get {
                return this.m_optionalAmr1Th2;
            }
            internal set {
                this.m_optionalAmr1Th2 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmr1Hys2 {
            get {
                return this.m_optionalAmr1Hys2;
            }
            internal set {
                this.m_optionalAmr1Hys2 = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr1Th3 {
            get {
                return this.m_optionalAmr1Th3;
            }
            internal set {
                this.m_optionalAmr1Th3 = value;
            }
        }
        
        public IeNokiaFtdByte OptionalAmr1Hys3 {
            get {
                return this.m_optionalAmr1Hys3;
            }
            internal set {
                this.m_optionalAmr1Hys3 = value;
            }
        }
        
        public IeNokiaFtdWord OptionalAmr3Lqe {
            get {
                return this.m_optionalAmr3Lqe;
            }
            internal set {
                this.m_optionalAmr3Lqe = value;
            }
        }
        
        public IeNokiaFtd_SNR_Value OptionalSnrAvgSubch1 {
            get {
                return this.m_optionalSnrAvgSubch1;
            }
            internal set {
                this.m_optionalSnrAvgSubch1 = value;
            }
        }
        
        public IeNokiaFtd_SNR_Value OptionalSnrSubch1 {
            get {
                return this.m_optionalSnrSubch1;
            }
            internal set {
                this.m_optionalSnrSubch1 = value;
            }
        }
        
        public IeNokiaFtd_SNR_Value OptionalSnrAvgSubch2 {
            get {
                return this.m_optionalSnrAvgSubch2;
            }
            internal set {
                this.m_optionalSnrAvgSubch2 = value;
            }
        }
        
        public IeNokiaFtd_SNR_Value OptionalSnrSubch2 {
            get {
                return this.m_optionalSnrSubch2;
            }
            internal set {
                this.m_optionalSnrSubch2 = value;
            }
        }
        
        public ReadOnlyCollection<IeNokiaFtdDataFail> OptionalNokiaFtdDataFailList {
            get {
                if ((this.m_optionalNokiaFtdDataFailList != null)) {
                    return new ReadOnlyCollection<IeNokiaFtdDataFail>(m_optionalNokiaFtdDataFailList);
                }
              return null;
            }
        }
        
        public IeNokiaUnhandledFtdBlockArray OptionalunhandledItems {
            get {
                return this.m_optionalunhandledItems;
            }
            internal set {
                this.m_optionalunhandledItems = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool flag21 = false;
            this.NumberOfParameters = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            while ((flag21 == false)) {
                IeNokiaFtdByte ferRealTchFacchSacchCorrectSubCh0 = null;
                if (((this.OptionalFerRealTchFacchSacchCorrectSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 567))) {
                    ferRealTchFacchSacchCorrectSubCh0 = new IeNokiaFtdByte();
                    ferRealTchFacchSacchCorrectSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerRealTchFacchSacchCorrectSubCh0 = ferRealTchFacchSacchCorrectSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferRealFacchCorrectSubCh0 = null;
                if (((this.OptionalFerRealFacchCorrectSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 568))) {
                    ferRealFacchCorrectSubCh0 = new IeNokiaFtdByte();
                    ferRealFacchCorrectSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerRealFacchCorrectSubCh0 = ferRealFacchCorrectSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferRealTchErronousSubCh0 = null;
                if (((this.OptionalFerRealTchErronousSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 569))) {
                    ferRealTchErronousSubCh0 = new IeNokiaFtdByte();
                    ferRealTchErronousSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerRealTchErronousSubCh0 = ferRealTchErronousSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferRealFacchErronousSubCh0 = null;
                if (((this.OptionalFerRealFacchErronousSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 570))) {
                    ferRealFacchErronousSubCh0 = new IeNokiaFtdByte();
                    ferRealFacchErronousSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerRealFacchErronousSubCh0 = ferRealFacchErronousSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferFullTchFacchSacchSidErronousSubCh0 = null;
                if (((this.OptionalFerFullTchFacchSacchSidErronousSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 571))) {
                    ferFullTchFacchSacchSidErronousSubCh0 = new IeNokiaFtdByte();
                    ferFullTchFacchSacchSidErronousSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerFullTchFacchSacchSidErronousSubCh0 = ferFullTchFacchSacchSidErronousSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferSubCounterSubCh0 = null;
                if (((this.OptionalFerSubCounterSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 572))) {
                    ferSubCounterSubCh0 = new IeNokiaFtdByte();
                    ferSubCounterSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerSubCounterSubCh0 = ferSubCounterSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferSubErronousSubCh0 = null;
                if (((this.OptionalFerSubErronousSubCh0 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 573))) {
                    ferSubErronousSubCh0 = new IeNokiaFtdByte();
                    ferSubErronousSubCh0.Decode(frame, cursor, context);
                    this.OptionalFerSubErronousSubCh0 = ferSubErronousSubCh0;
                    continue;
                }
                IeNokiaFtdByte ferRealTchFacchSacchCorrectSubCh1 = null;
                if (((this.OptionalFerRealTchFacchSacchCorrectSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 574))) {
                    ferRealTchFacchSacchCorrectSubCh1 = new IeNokiaFtdByte();
                    ferRealTchFacchSacchCorrectSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerRealTchFacchSacchCorrectSubCh1 = ferRealTchFacchSacchCorrectSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferRealFacchCorrectSubCh1 = null;
                if (((this.OptionalFerRealFacchCorrectSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 575))) {
                    ferRealFacchCorrectSubCh1 = new IeNokiaFtdByte();
                    ferRealFacchCorrectSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerRealFacchCorrectSubCh1 = ferRealFacchCorrectSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferRealTchErronousSubCh1 = null;
                if (((this.OptionalFerRealTchErronousSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 576))) {
                    ferRealTchErronousSubCh1 = new IeNokiaFtdByte();
                    ferRealTchErronousSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerRealTchErronousSubCh1 = ferRealTchErronousSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferRealFacchErronousSubCh1 = null;
                if (((this.OptionalFerRealFacchErronousSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 577))) {
                    ferRealFacchErronousSubCh1 = new IeNokiaFtdByte();
                    ferRealFacchErronousSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerRealFacchErronousSubCh1 = ferRealFacchErronousSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferFullTchFacchSacchSidErronousSubCh1 = null;
                if (((this.OptionalFerFullTchFacchSacchSidErronousSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 578))) {
                    ferFullTchFacchSacchSidErronousSubCh1 = new IeNokiaFtdByte();
                    ferFullTchFacchSacchSidErronousSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerFullTchFacchSacchSidErronousSubCh1 = ferFullTchFacchSacchSidErronousSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferSubCounterSubCh1 = null;
                if (((this.OptionalFerSubCounterSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 579))) {
                    ferSubCounterSubCh1 = new IeNokiaFtdByte();
                    ferSubCounterSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerSubCounterSubCh1 = ferSubCounterSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferSubErronousSubCh1 = null;
                if (((this.OptionalFerSubErronousSubCh1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 580))) {
                    ferSubErronousSubCh1 = new IeNokiaFtdByte();
                    ferSubErronousSubCh1.Decode(frame, cursor, context);
                    this.OptionalFerSubErronousSubCh1 = ferSubErronousSubCh1;
                    continue;
                }
                IeNokiaFtdByte ferRealTchFacchSacchCorrectSubCh2 = null;
                if (((this.OptionalFerRealTchFacchSacchCorrectSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 581))) {
                    ferRealTchFacchSacchCorrectSubCh2 = new IeNokiaFtdByte();
                    ferRealTchFacchSacchCorrectSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerRealTchFacchSacchCorrectSubCh2 = ferRealTchFacchSacchCorrectSubCh2;
                    continue;
                }
                IeNokiaFtdByte ferRealFacchCorrectSubCh2 = null;
                if (((this.OptionalFerRealFacchCorrectSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 582))) {
                    ferRealFacchCorrectSubCh2 = new IeNokiaFtdByte();
                    ferRealFacchCorrectSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerRealFacchCorrectSubCh2 = ferRealFacchCorrectSubCh2;
                    continue;
                }
                IeNokiaFtdByte ferRealTchErronousSubCh2 = null;
                if (((this.OptionalFerRealTchErronousSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 583))) {
                    ferRealTchErronousSubCh2 = new IeNokiaFtdByte();
                    ferRealTchErronousSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerRealTchErronousSubCh2 = ferRealTchErronousSubCh2;
                    continue;
                }
                IeNokiaFtdByte ferRealFacchErronousSubCh2 = null;
                if (((this.OptionalFerRealFacchErronousSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 584))) {
                    ferRealFacchErronousSubCh2 = new IeNokiaFtdByte();
                    ferRealFacchErronousSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerRealFacchErronousSubCh2 = ferRealFacchErronousSubCh2;
                    continue;
                }
                IeNokiaFtdByte ferFullTchFacchSacchSidErronousSubCh2 = null;
                if (((this.OptionalFerFullTchFacchSacchSidErronousSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 585))) {
                    ferFullTchFacchSacchSidErronousSubCh2 = new IeNokiaFtdByte();
                    ferFullTchFacchSacchSidErronousSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerFullTchFacchSacchSidErronousSubCh2 = ferFullTchFacchSacchSidErronousSubCh2;
                    continue;
                }
                IeNokiaFtdByte ferSubCounterSubCh2 = null;
                if (((this.OptionalFerSubCounterSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 586))) {
                    ferSubCounterSubCh2 = new IeNokiaFtdByte();
                    ferSubCounterSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerSubCounterSubCh2 = ferSubCounterSubCh2;
                    continue;
                }
                IeNokiaFtdByte ferSubErronousSubCh2 = null;
                if (((this.OptionalFerSubErronousSubCh2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 587))) {
                    ferSubErronousSubCh2 = new IeNokiaFtdByte();
                    ferSubErronousSubCh2.Decode(frame, cursor, context);
                    this.OptionalFerSubErronousSubCh2 = ferSubErronousSubCh2;
                    continue;
                }
                IeNokiaFtd_CI_Value dspCiAverage = null;
                if (((this.OptionaldspCiAverage == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 588))) {
                    dspCiAverage = new IeNokiaFtd_CI_Value();
                    dspCiAverage.Decode(frame, cursor, context);
                    this.OptionaldspCiAverage = dspCiAverage;
                    continue;
                }
                IeNokiaFtdByte amrUlMode = null;
                if (((this.OptionalAmrUlMode == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 536))) {
                    amrUlMode = new IeNokiaFtdByte();
                    amrUlMode.Decode(frame, cursor, context);
                    this.OptionalAmrUlMode = amrUlMode;
                    continue;
                }
                IeNokiaFtdByte amrDlMode = null;
                if (((this.OptionalAmrDlMode == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 537))) {
                    amrDlMode = new IeNokiaFtdByte();
                    amrDlMode.Decode(frame, cursor, context);
                    this.OptionalAmrDlMode = amrDlMode;
                    continue;
                }
                IeNokiaFtdWord amr2ModeCmdHi = null;
                if (((this.OptionalAmr2ModeCmdHi == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 550))) {
                    amr2ModeCmdHi = new IeNokiaFtdWord();
                    amr2ModeCmdHi.Decode(frame, cursor, context);
                    this.OptionalAmr2ModeCmdHi = amr2ModeCmdHi;
                    continue;
                }
                IeNokiaFtdDWord amr2ModeCmdLo = null;
                if (((this.OptionalAmr2ModeCmdLo == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 551))) {
                    amr2ModeCmdLo = new IeNokiaFtdDWord();
                    amr2ModeCmdLo.Decode(frame, cursor, context);
                    this.OptionalAmr2ModeCmdLo = amr2ModeCmdLo;
                    continue;
                }
                IeNokiaFtdWord amr2ModeReqHi = null;
                if (((this.OptionalAmr2ModeReqHi == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 554))) {
                    amr2ModeReqHi = new IeNokiaFtdWord();
                    amr2ModeReqHi.Decode(frame, cursor, context);
                    this.OptionalAmr2ModeReqHi = amr2ModeReqHi;
                    continue;
                }
                IeNokiaFtdDWord amr2ModeReqLo = null;
                if (((this.OptionalAmr2ModeReqLo == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 555))) {
                    amr2ModeReqLo = new IeNokiaFtdDWord();
                    amr2ModeReqLo.Decode(frame, cursor, context);
                    this.OptionalAmr2ModeReqLo = amr2ModeReqLo;
                    continue;
                }
                IeNokiaFtdWord amr2ModeIndDlHi = null;
                if (((this.OptionalAmr2ModeIndDlHi == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 552))) {
                    amr2ModeIndDlHi = new IeNokiaFtdWord();
                    amr2ModeIndDlHi.Decode(frame, cursor, context);
                    this.OptionalAmr2ModeIndDlHi = amr2ModeIndDlHi;
                    continue;
                }
                IeNokiaFtdDWord amr2ModeIndDlLo = null;
                if (((this.OptionalAmr2ModeIndDlLo == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 553))) {
                    amr2ModeIndDlLo = new IeNokiaFtdDWord();
                    amr2ModeIndDlLo.Decode(frame, cursor, context);
                    this.OptionalAmr2ModeIndDlLo = amr2ModeIndDlLo;
                    continue;
                }
                IeNokiaFtdByte amr1Icm = null;
                if (((this.OptionalAmr1Icm == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 548))) {
                    amr1Icm = new IeNokiaFtdByte();
                    amr1Icm.Decode(frame, cursor, context);
                    this.OptionalAmr1Icm = amr1Icm;
                    continue;
                }
                IeNokiaFtdByte amr1IcmI = null;
                if (((this.OptionalAmr1IcmI == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 545))) {
                    amr1IcmI = new IeNokiaFtdByte();
                    amr1IcmI.Decode(frame, cursor, context);
                    this.OptionalAmr1IcmI = amr1IcmI;
                    continue;
                }
                IeNokiaFtdDWord amr1Modeset = null;
                if (((this.OptionalAmr1Modeset == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 538))) {
                    amr1Modeset = new IeNokiaFtdDWord();
                    amr1Modeset.Decode(frame, cursor, context);
                    this.OptionalAmr1Modeset = amr1Modeset;
                    continue;
                }
                IeNokiaFtdWord amr1Th1 = null;
                if (((this.OptionalAmr1Th1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 539))) {
                    amr1Th1 = new IeNokiaFtdWord();
                    amr1Th1.Decode(frame, cursor, context);
                    this.OptionalAmr1Th1 = amr1Th1;
                    continue;
                }
                IeNokiaFtdByte amr1Hys1 = null;
                if (((this.OptionalAmr1Hys1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 542))) {
                    amr1Hys1 = new IeNokiaFtdByte();
                    amr1Hys1.Decode(frame, cursor, context);
                    this.OptionalAmr1Hys1 = amr1Hys1;
                    continue;
                }
                IeNokiaFtdWord amr1Th2 = null;
                if (((this.OptionalAmr1Th2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 540))) {
                    amr1Th2 = new IeNokiaFtdWord();
                    amr1Th2.Decode(frame, cursor, context);
                    this.OptionalAmr1Th2 = amr1Th2;
                    continue;
                }
                IeNokiaFtdByte amr1Hys2 = null;
                if (((this.OptionalAmr1Hys2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 543))) {
                    amr1Hys2 = new IeNokiaFtdByte();
                    amr1Hys2.Decode(frame, cursor, context);
                    this.OptionalAmr1Hys2 = amr1Hys2;
                    continue;
                }
                IeNokiaFtdWord amr1Th3 = null;
                if (((this.OptionalAmr1Th3 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 541))) {
                    amr1Th3 = new IeNokiaFtdWord();
                    amr1Th3.Decode(frame, cursor, context);
                    this.OptionalAmr1Th3 = amr1Th3;
                    continue;
                }
                IeNokiaFtdByte amr1Hys3 = null;
                if (((this.OptionalAmr1Hys3 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 544))) {
                    amr1Hys3 = new IeNokiaFtdByte();
                    amr1Hys3.Decode(frame, cursor, context);
                    this.OptionalAmr1Hys3 = amr1Hys3;
                    continue;
                }
                IeNokiaFtdWord amr3Lqe = null;
                if (((this.OptionalAmr3Lqe == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 558))) {
                    amr3Lqe = new IeNokiaFtdWord();
                    amr3Lqe.Decode(frame, cursor, context);
                    this.OptionalAmr3Lqe = amr3Lqe;
                    continue;
                }
                IeNokiaFtd_SNR_Value snrAvgSubch1 = null;
                if (((this.OptionalSnrAvgSubch1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 528))) {
                    snrAvgSubch1 = new IeNokiaFtd_SNR_Value();
                    snrAvgSubch1.Decode(frame, cursor, context);
                    this.OptionalSnrAvgSubch1 = snrAvgSubch1;
                    continue;
                }
                IeNokiaFtd_SNR_Value snrSubch1 = null;
                if (((this.OptionalSnrSubch1 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 529))) {
                    snrSubch1 = new IeNokiaFtd_SNR_Value();
                    snrSubch1.Decode(frame, cursor, context);
                    this.OptionalSnrSubch1 = snrSubch1;
                    continue;
                }
                IeNokiaFtd_SNR_Value snrAvgSubch2 = null;
                if (((this.OptionalSnrAvgSubch2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 530))) {
                    snrAvgSubch2 = new IeNokiaFtd_SNR_Value();
                    snrAvgSubch2.Decode(frame, cursor, context);
                    this.OptionalSnrAvgSubch2 = snrAvgSubch2;
                    continue;
                }
                IeNokiaFtd_SNR_Value snrSubch2 = null;
                if (((this.OptionalSnrSubch2 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 531))) {
                    snrSubch2 = new IeNokiaFtd_SNR_Value();
                    snrSubch2.Decode(frame, cursor, context);
                    this.OptionalSnrSubch2 = snrSubch2;
                    continue;
                }
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0)) {
                    if ((m_optionalNokiaFtdDataFailList == null)) {
                        this.m_optionalNokiaFtdDataFailList = new List<IeNokiaFtdDataFail>();
                    }
                    IeNokiaFtdDataFail dataFail = new IeNokiaFtdDataFail();
                    dataFail.Decode(frame, cursor, context);
                    m_optionalNokiaFtdDataFailList.Add(dataFail);
                    continue;
                }
                flag21 = true;
            }
            if ((flag21 == true)) {
                if ((cursor.BitsLeft >= 32)) {
                    IeNokiaUnhandledFtdBlockArray unhandledItems = new IeNokiaUnhandledFtdBlockArray();
                    unhandledItems.Decode(frame, cursor, context);
                    this.OptionalunhandledItems = unhandledItems;
                }
            }
        }
    }
}
