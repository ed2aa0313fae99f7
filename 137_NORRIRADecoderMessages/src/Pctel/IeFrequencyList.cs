namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList {
        
        private IeAsn1DerLength m_ieLength;
        private IeBandCode m_optionalBand;
        private IeFrequencyListSequence m_optionalChannels;
        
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
        
        public IeFrequencyListSequence OptionalChannels {
            get {
                return this.m_optionalChannels;
            }
            internal set {
                this.m_optionalChannels = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1DerLength lengthStruct = new IeAsn1DerLength();
            lengthStruct.Decode(frame, cursor, context);
            this.IeLength = lengthStruct;
            cursor.PushBitLimit((((int)(this.IeLength.Value)) 
                        * 8));
            try {
                bool checkArgs_100 = false;
                while ((checkArgs_100 == false)) {
                    if (((this.OptionalBand == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U))) {
                        IeBandCode tmp = new IeBandCode();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalBand = tmp;
                        continue;
                    }
                    if (((this.OptionalChannels == null) 
                                && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161U))) {
                        IeFrequencyListSequence tmp = new IeFrequencyListSequence();
                        tmp.Decode(frame, cursor, context);
                        this.OptionalChannels = tmp;
                        continue;
                    }
                    checkArgs_100 = true;
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
