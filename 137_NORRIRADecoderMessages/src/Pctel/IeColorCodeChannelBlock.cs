namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeColorCodeChannelBlock {
        
        private IeAsn1DerLength m_ieLength;
        private IeAsn1DerInteger m_optionalStatus;
        private IeBandCode m_optionalBand;
        private IeChannel m_optionalChannel;
        private IeSampledValue m_optionalChannelRssi;
        private IeColorCodesSequence m_optionalColorCodes;
        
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
        
        public IeBandCode OptionalBand {
            get {
                return this.m_optionalBand;
            }
            internal set {
                this.m_optionalBand = value;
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
        
        public IeSampledValue OptionalChannelRssi {
            get {
                return this.m_optionalChannelRssi;
            }
            internal set {
                this.m_optionalChannelRssi = value;
            }
        }
        
        public IeColorCodesSequence OptionalColorCodes {
            get {
                return this.m_optionalColorCodes;
            }
            internal set {
                this.m_optionalColorCodes = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1DerLength lengthStruct = new IeAsn1DerLength();
            lengthStruct.Decode(frame, cursor, context);
            this.IeLength = lengthStruct;
            cursor.PushBitLimit((((int)(this.IeLength.Value)) 
                        * 8));
            try {
                bool checkArgs_164 = false;
                while ((checkArgs_164 == false)) {
                    if (((this.OptionalStatus == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U))) {
                        IeAsn1DerInteger tmp = new IeAsn1DerInteger();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalStatus = tmp;
                        continue;
                    }
                    if (((this.OptionalBand == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129U))) {
                        IeBandCode tmp = new IeBandCode();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalBand = tmp;
                        continue;
                    }
                    if (((this.OptionalChannel == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162U))) {
                        IeChannel tmp = new IeChannel();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannel = tmp;
                        continue;
                    }
                    if (((this.OptionalChannelRssi == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163U))) {
                        IeSampledValue tmp = new IeSampledValue(-31D, -31D, 0.0625D, -32768D);
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannelRssi = tmp;
                        continue;
                    }
                    if (((this.OptionalColorCodes == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 164U))) {
                        IeColorCodesSequence tmp = new IeColorCodesSequence();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalColorCodes = tmp;
                        continue;
                    }
                    checkArgs_164 = true;
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
