namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmClarifyChannelDataBlock {
        
        private IeAsn1DerLength m_ieLength;
        private IeAsn1DerInteger m_optionalStatus;
        private IeChannel m_optionalChannel;
        private IeAsn1DerInteger m_optionalChannelRssi;
        private IeAsn1DerInteger m_optionalChannelColorCode;
        private IeGsmClarifyFixedMeasurementsList m_optionalFixedMeasurements;
        private IeGsmClarifyVariableMeasurementsList m_optionalVariableMeasurements;
        
        public IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }
        
        public IeAsn1DerInteger OptionalStatus {
            get {
                return this.m_optionalStatus;
            }
            internal set {
                this.m_optionalStatus = value;
            }
        }
        
        public IeChannel OptionalChannel {
            get {
                return this.m_optionalChannel;
            }
            internal set {
                this.m_optionalChannel = value;
            }
        }
        
        public IeAsn1DerInteger OptionalChannelRssi {
            get {
                return this.m_optionalChannelRssi;
            }
            internal set {
                this.m_optionalChannelRssi = value;
            }
        }
        
        public IeAsn1DerInteger OptionalChannelColorCode {
            get {
                return this.m_optionalChannelColorCode;
            }
            internal set {
                this.m_optionalChannelColorCode = value;
            }
        }
        
        public IeGsmClarifyFixedMeasurementsList OptionalFixedMeasurements {
            get {
                return this.m_optionalFixedMeasurements;
            }
            internal set {
                this.m_optionalFixedMeasurements = value;
            }
        }
        
        public IeGsmClarifyVariableMeasurementsList OptionalVariableMeasurements {
            get {
                return this.m_optionalVariableMeasurements;
            }
            internal set {
                this.m_optionalVariableMeasurements = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1DerLength lengthStruct = new IeAsn1DerLength();
            lengthStruct.Decode(frame, cursor, context);
            this.IeLength = lengthStruct;
            cursor.PushBitLimit((((int)(this.IeLength.Value)) 
                        * 8));
            try {
                bool checkArgs_146 = false;
                while ((checkArgs_146 == false)) {
                    if (((this.OptionalStatus == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U))) {
                        IeAsn1DerInteger tmp = new IeAsn1DerInteger();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalStatus = tmp;
                        continue;
                    }
                    if (((this.OptionalChannel == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161U))) {
                        IeChannel tmp = new IeChannel();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannel = tmp;
                        continue;
                    }
                    if (((this.OptionalChannelRssi == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130U))) {
                        IeAsn1DerInteger tmp = new IeAsn1DerInteger();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannelRssi = tmp;
                        continue;
                    }
                    if (((this.OptionalChannelColorCode == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131U))) {
                        IeAsn1DerInteger tmp = new IeAsn1DerInteger();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannelColorCode = tmp;
                        continue;
                    }
                    if (((this.OptionalFixedMeasurements == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 164U))) {
                        IeGsmClarifyFixedMeasurementsList tmp = new IeGsmClarifyFixedMeasurementsList();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalFixedMeasurements = tmp;
                        continue;
                    }
                    if (((this.OptionalVariableMeasurements == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 165U))) {
                        IeGsmClarifyVariableMeasurementsList tmp = new IeGsmClarifyVariableMeasurementsList();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalVariableMeasurements = tmp;
                        continue;
                    }
                    checkArgs_146 = true;
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
