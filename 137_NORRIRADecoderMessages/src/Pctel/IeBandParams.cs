namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBandParams {
        
        private IeAsn1DerLength m_ieLength;
        private IeBandCode m_optionalBand;
        private IeChannelizationMode m_optionalChannelization;
        private IeChannelStyleCode m_optionalChannelStyle;
        
        public IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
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
        
        public IeChannelizationMode OptionalChannelization {
            get {
                return this.m_optionalChannelization;
            }
            internal set {
                this.m_optionalChannelization = value;
            }
        }
        
        public IeChannelStyleCode OptionalChannelStyle {
            get {
                return this.m_optionalChannelStyle;
            }
            internal set {
                this.m_optionalChannelStyle = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1DerLength lengthStruct = new IeAsn1DerLength();
            lengthStruct.Decode(frame, cursor, context);
            this.IeLength = lengthStruct;
            cursor.PushBitLimit((((int)(this.IeLength.Value)) 
                        * 8));
            try {
                bool checkArgs_176 = false;
                while ((checkArgs_176 == false)) {
                    if (((this.OptionalBand == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U))) {
                        IeBandCode tmp = new IeBandCode();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalBand = tmp;
                        continue;
                    }
                    if (((this.OptionalChannelization == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129U))) {
                        IeChannelizationMode tmp = new IeChannelizationMode();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannelization = tmp;
                        continue;
                    }
                    if (((this.OptionalChannelStyle == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130U))) {
                        IeChannelStyleCode tmp = new IeChannelStyleCode();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannelStyle = tmp;
                        continue;
                    }
                    checkArgs_176 = true;
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
