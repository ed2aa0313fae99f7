namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: SEQUENCE
    ///Table 10.3.7.44: MBMS service scheduling information information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ServiceSchedulingInfo_r6 {
        
        /// <summary>
        ///Description: bitmap of optional fields
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMBMS_TransmissionIdentity mbms_TransmissionIdentity {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMBMS_ServiceTransmInfoList Optionalmbms_ServiceTransmInfoList {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte nextSchedulingperiod {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsTemp;
            IeMBMS_TransmissionIdentity mbms_TransmissionIdentityTemp = new IeMBMS_TransmissionIdentity();
            mbms_TransmissionIdentityTemp.Decode(frame, cursor, context);
            this.mbms_TransmissionIdentity = mbms_TransmissionIdentityTemp;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMBMS_ServiceTransmInfoList mbms_ServiceTransmInfoListTemp = new IeMBMS_ServiceTransmInfoList();
                mbms_ServiceTransmInfoListTemp.Decode(frame, cursor, context);
                this.Optionalmbms_ServiceTransmInfoList = mbms_ServiceTransmInfoListTemp;
            }
            this.nextSchedulingperiod = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
        }
    }
}
