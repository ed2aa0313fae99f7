namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeUE_Positioning_GPS_AdditionalAssistanceDataRequest
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get; internal set;
        }
        public byte almanacRequest{ get; internal set; }
        public byte utcModelRequest{ get; internal set; }
        public byte ionosphericModelRequest{ get; internal set; }
        public byte navigationModelRequest{ get; internal set; }
        public byte dgpsCorrectionsRequest{ get; internal set; }
        public byte referenceLocationRequest{ get; internal set; }
        public byte referenceTimeRequest{ get; internal set; }
        public byte aquisitionAssistanceRequest{ get; internal set; }
        public byte realTimeIntegrityRequest{ get; internal set; }
        public IeUE_Positioning_GPS_NavModelAddDataReq OptionalnavModelAddDataRequest
        {
            get; internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_elem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_elem.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_elem;
                        
            almanacRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            utcModelRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            ionosphericModelRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            navigationModelRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            dgpsCorrectionsRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            referenceLocationRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            referenceTimeRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            aquisitionAssistanceRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            realTimeIntegrityRequest = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUE_Positioning_GPS_NavModelAddDataReq OptionalnavModelAddDataRequest_elem = new IeUE_Positioning_GPS_NavModelAddDataReq();
                OptionalnavModelAddDataRequest_elem.Decode(frame , cursor, context);
                OptionalnavModelAddDataRequest = OptionalnavModelAddDataRequest_elem;
            }
        }
    }
}
