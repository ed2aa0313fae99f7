namespace NORRIRA.Decoder.Messages.L3 {

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLCS_MOLRArg {

        private ReadOnlyCollection<dataElement> m_data;

        public byte Asn1Type { get; internal set; }

        public byte Length { get; internal set; }

        public ReadOnlyCollection<dataElement> data {
            get {
                if ((this.m_data == null)) {
                    this.m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>());
                }
                return this.m_data;
            }
            internal set {
                this.m_data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Asn1Type < 48) 
                        || (this.Asn1Type > 48))) {
                context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((8 * this.Length));
            try {
                List<dataElement> newdata = new List<dataElement>(21);
                for (int i = 0; ((i < 21) 
                            && (cursor.BitsLeft >= 8)); i = (i + 1)) {
                    dataElement newdataElement = new dataElement();
                    newdataElement.Decode(frame, cursor, context);
                    newdata.Add(newdataElement);
                }
                this.data = new ReadOnlyCollection<dataElement>(newdata);
            }
            finally {
                cursor.PopBitLimit();
            }
        }

        [System.Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class dataElement {

            public byte Context { get; internal set; }

            public byte Primitiv { get; internal set; }

            public byte Number { get; internal set; }

            public IeMOLR_Type Optionalmolr_Type { get; internal set; }

            public IeLocationMethod OptionallocationMethod { get; internal set; }

            public IeLCS_QoS Optionallcs_QoS { get; internal set; }

            public IeLCSClientExternalID OptionallcsClientExternalID { get; internal set; }

            public IeISDNAddressString Optionalmlc_Number { get; internal set; }

            public IeSS_GPSAssistanceData OptionalgpsAssistanceData { get; internal set; }

            public IeSupportedGADShapes OptionalsupportedGADShapes { get; internal set; }

            public IeLCSServiceTypeID OptionallcsServiceTypeID { get; internal set; }

            public IeAgeOfLocationInformation OptionalageOfLocationInfo { get; internal set; }

            public IeLocationType OptionallocationType { get; internal set; }

            public IePseudonymIndicator OptionalpseudonymIndicator { get; internal set; }

            public IeGSN_Address Optionalh_gmlc_address { get; internal set; }

            public IeSS_Ext_GeographicalInformation OptionallocationEstimate { get; internal set; }

            public IeVelocityEstimateCc OptionalvelocityEstimate { get; internal set; }

            public IeLCS_ReferenceNumber OptionalreferenceNumber { get; internal set; }

            public IePeriodicLDRInfo OptionalperiodicLDRInfo { get; internal set; }

            public IeLocationUpdateRequest OptionallocationUpdateRequest { get; internal set; }

            public IeSequenceNumber OptionalsequenceNumber { get; internal set; }

            public IeTerminationCause OptionalterminationCause { get; internal set; }

            public IeMoLrShortCircuit OptionalmoLrShortCircuit { get; internal set; }

            public IeGANSSAssistanceData OptionalganssAssistanceData { get; internal set; }

            public TagINVALID OptionalINVALID { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {                
                this.Context = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.Primitiv = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.Number = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                switch (this.Number) {
                    case 0:
                        IeMOLR_Type newIeMOLR_Type = new IeMOLR_Type();
                        newIeMOLR_Type.Decode(frame, cursor, context);
                        this.Optionalmolr_Type = newIeMOLR_Type;
                        break;
                    case 1:
                        IeLocationMethod newIeLocationMethod = new IeLocationMethod();
                        newIeLocationMethod.Decode(frame, cursor, context);
                        this.OptionallocationMethod = newIeLocationMethod;
                        break;
                    case 2:
                        IeLCS_QoS newIeLCS_QoS = new IeLCS_QoS();
                        newIeLCS_QoS.Decode(frame, cursor, context);
                        this.Optionallcs_QoS = newIeLCS_QoS;
                        break;
                    case 3:
                        IeLCSClientExternalID newIeLCSClientExternalID = new IeLCSClientExternalID();
                        newIeLCSClientExternalID.Decode(frame, cursor, context);
                        this.OptionallcsClientExternalID = newIeLCSClientExternalID;
                        break;
                    case 4:
                        IeISDNAddressString newIeISDNAddressString = new IeISDNAddressString();
                        newIeISDNAddressString.Decode(frame, cursor, context);
                        this.Optionalmlc_Number = newIeISDNAddressString;
                        break;
                    case 5:
                        IeSS_GPSAssistanceData newIeSS_GPSAssistanceData = new IeSS_GPSAssistanceData();
                        newIeSS_GPSAssistanceData.Decode(frame, cursor, context);
                        this.OptionalgpsAssistanceData = newIeSS_GPSAssistanceData;
                        break;
                    case 6:
                        IeSupportedGADShapes newIeSupportedGADShapes = new IeSupportedGADShapes();
                        newIeSupportedGADShapes.Decode(frame, cursor, context);
                        this.OptionalsupportedGADShapes = newIeSupportedGADShapes;
                        break;
                    case 7:
                        IeLCSServiceTypeID newIeLCSServiceTypeID = new IeLCSServiceTypeID();
                        newIeLCSServiceTypeID.Decode(frame, cursor, context);
                        this.OptionallcsServiceTypeID = newIeLCSServiceTypeID;
                        break;
                    case 8:
                        IeAgeOfLocationInformation newIeAgeOfLocationInformation = new IeAgeOfLocationInformation();
                        newIeAgeOfLocationInformation.Decode(frame, cursor, context);
                        this.OptionalageOfLocationInfo = newIeAgeOfLocationInformation;
                        break;
                    case 9:
                        IeLocationType newIeLocationType = new IeLocationType();
                        newIeLocationType.Decode(frame, cursor, context);
                        this.OptionallocationType = newIeLocationType;
                        break;
                    case 10:
                        IePseudonymIndicator newIePseudonymIndicator = new IePseudonymIndicator();
                        newIePseudonymIndicator.Decode(frame, cursor, context);
                        this.OptionalpseudonymIndicator = newIePseudonymIndicator;
                        break;
                    case 11:
                        IeGSN_Address newIeGSN_Address = new IeGSN_Address();
                        newIeGSN_Address.Decode(frame, cursor, context);
                        this.Optionalh_gmlc_address = newIeGSN_Address;
                        break;
                    case 12:
                        IeSS_Ext_GeographicalInformation newIeSS_Ext_GeographicalInformation = new IeSS_Ext_GeographicalInformation();
                        newIeSS_Ext_GeographicalInformation.Decode(frame, cursor, context);
                        this.OptionallocationEstimate = newIeSS_Ext_GeographicalInformation;
                        break;
                    case 13:
                        IeVelocityEstimateCc newIeVelocityEstimateCc = new IeVelocityEstimateCc();
                        newIeVelocityEstimateCc.Decode(frame, cursor, context);
                        this.OptionalvelocityEstimate = newIeVelocityEstimateCc;
                        break;
                    case 14:
                        IeLCS_ReferenceNumber newIeLCS_ReferenceNumber = new IeLCS_ReferenceNumber();
                        newIeLCS_ReferenceNumber.Decode(frame, cursor, context);
                        this.OptionalreferenceNumber = newIeLCS_ReferenceNumber;
                        break;
                    case 15:
                        IePeriodicLDRInfo newIePeriodicLDRInfo = new IePeriodicLDRInfo();
                        newIePeriodicLDRInfo.Decode(frame, cursor, context);
                        this.OptionalperiodicLDRInfo = newIePeriodicLDRInfo;
                        break;
                    case 16:
                        IeLocationUpdateRequest newIeLocationUpdateRequest = new IeLocationUpdateRequest();
                        newIeLocationUpdateRequest.Decode(frame, cursor, context);
                        this.OptionallocationUpdateRequest = newIeLocationUpdateRequest;
                        break;
                    case 17:
                        IeSequenceNumber newIeSequenceNumber = new IeSequenceNumber();
                        newIeSequenceNumber.Decode(frame, cursor, context);
                        this.OptionalsequenceNumber = newIeSequenceNumber;
                        break;
                    case 18:
                        IeTerminationCause newIeTerminationCause = new IeTerminationCause();
                        newIeTerminationCause.Decode(frame, cursor, context);
                        this.OptionalterminationCause = newIeTerminationCause;
                        break;
                    case 19:
                        IeMoLrShortCircuit newIeMoLrShortCircuit = new IeMoLrShortCircuit();
                        newIeMoLrShortCircuit.Decode(frame, cursor, context);
                        this.OptionalmoLrShortCircuit = newIeMoLrShortCircuit;
                        break;
                    case 20:
                        IeGANSSAssistanceData newIeGANSSAssistanceData = new IeGANSSAssistanceData();
                        newIeGANSSAssistanceData.Decode(frame, cursor, context);
                        this.OptionalganssAssistanceData = newIeGANSSAssistanceData;
                        break;
                    default:
                        TagINVALID newTagINVALID = new TagINVALID();
                        newTagINVALID.Decode(frame, cursor, context);
                        this.OptionalINVALID = newTagINVALID;
                        break;
                }
            }

            [System.Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINVALID {

                public byte Len { get; internal set; }

                public IeHexString_8bit OptionalparameterData { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit((8 * this.Len));
                    try {
                        if ((0 < cursor.BitsLeft)) {
                            IeHexString_8bit newIeHexString_8bit = new IeHexString_8bit();
                            newIeHexString_8bit.Decode(frame, cursor, context, ((byte)((cursor.BitsLeft / 8))));
                            this.OptionalparameterData = newIeHexString_8bit;
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
