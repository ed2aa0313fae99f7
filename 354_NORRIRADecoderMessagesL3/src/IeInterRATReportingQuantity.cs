using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATReportingQuantity
    {
        // Sequence Type Fields
        public byte utran_EstimatedQuality
        {
            get; internal set;
        }
        
        public byte _choice_2
        {
            get; internal set;
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggsm
        {
            public byte dummy
            {
                get; internal set;
            }
            
            public byte dummy2
            {
                get; internal set;
            }
            
            public byte gsm_Carrier_RSSI
            {
                get; internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.dummy = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.dummy2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.gsm_Carrier_RSSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        
        public Taggsm Optionalgsm
        {
            get; internal set;
        }
        
        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.utran_EstimatedQuality = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = (byte)0;
            switch (_choice_2)
            {
                case 0:
                    Taggsm containedType = new Taggsm();
                    containedType.Decode(frame, cursor, context);
                    this.Optionalgsm = containedType;
                    break;
            }
        }
    }
}
