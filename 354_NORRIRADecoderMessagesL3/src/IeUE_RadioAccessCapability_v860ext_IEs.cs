using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: L3/RRC26.331 9.1.1.2

    /// <summary>
    /// Class representing the Information Element 'UE-RadioAccessCapability-v860ext-IEs'. 
    /// UE Evolved Universal Terrestrial Radio Access radio access capability parameters.
    /// 
    /// Source specification:  L3/RRC26.331 9.1.1.2
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v860ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRF_Capability_v860ext Optionalrf_Capability { get; internal set; }
        public IePhysicalChannelCapability_v860ext physicalChannelCapability { get; internal set; }
        public IeMultiModeRAT_Capability_v860ext multiModeRAT_Capability { get; internal set; }
        public IeUE_PositioningCapability_v860ext ue_PositioningCapability { get; internal set; }
        public IeMeasurementCapability_v860ext OptionalmeasurementCapability { get; internal set; }
        public IeMeasurementCapabilityTDD OptionalmeasurementCapabilityTDD { get; internal set; }
        public IeDummyIE OptionalsupportOfCommonEDCH { get; internal set; }
        public IeDummyIE OptionalsupportOfMACiis { get; internal set; }
        public IeDummyIE OptionalsupportOfSPSOperation { get; internal set; }
        public IeDummyIE OptionalsupportOfControlChannelDRXOperation { get; internal set; }
        public IeDummyIE OptionalsupportOfCSG { get; internal set; }
        public IeUE_RadioAccessCapabBandFDDList3 Optionalue_RadioAccessCapabBandFDDList3 { get; internal set; }

      //AsnRef:   Optional IE present if No Aliasing: MOP/P0/MS/N alation: None Optional si sequence Directly accessible
        /// <summary>
        /// Decodes information element from a stream of unaligned bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Optional flag bitmap (NOT ASN!)
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;


            // 9 optional fields
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:rf-Capability
                IeRF_Capability_v860ext rfCapability;
                rfCapability = new IeRF_Capability_v860ext();
                rfCapability.Decode(frame, cursor, context);
                Optionalrf_Capability = rfCapability;
            }
            //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:physicalChannelCapability
            IePhysicalChannelCapability_v860ext physicalChannelCapability;
            physicalChannelCapability = new IePhysicalChannelCapability_v860ext();
            physicalChannelCapability.Decode(frame, cursor, context);
            this.physicalChannelCapability = physicalChannelCapability;

            //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:multiModeRAT-Capability
            IeMultiModeRAT_Capability_v860ext multiModeRATcapability;
            multiModeRATcapability = new IeMultiModeRAT_Capability_v860ext();
            multiModeRATcapability.Decode(frame, cursor, context);
            multiModeRAT_Capability = multiModeRATcapability;

            //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:ue-PositioningCapability
            IeUE_PositioningCapability_v860ext uePositioningCapability;
            uePositioningCapability = new IeUE_PositioningCapability_v860ext();
            uePositioningCapability.Decode(frame, cursor, context);
            ue_PositioningCapability = uePositioningCapability;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:measurementCapability
                IeMeasurementCapability_v860ext measurementCapability;
                measurementCapability = new IeMeasurementCapability_v860ext();
                measurementCapability.Decode(frame, cursor, context);
                OptionalmeasurementCapability = measurementCapability;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:measurementCapabilityTDD
                IeMeasurementCapabilityTDD measurementCapabilityTDD;
                measurementCapabilityTDD = new IeMeasurementCapabilityTDD();
                measurementCapabilityTDD.Decode(frame, cursor, context);
                OptionalmeasurementCapabilityTDD = measurementCapabilityTDD;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:dummyIE:supportOfCommonEDCH
                IeDummyIE supportOfCommonEDCH;
                supportOfCommonEDCH = new IeDummyIE();
                supportOfCommonEDCH.Decode(frame, cursor, context);
                OptionalsupportOfCommonEDCH = supportOfCommonEDCH;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:dummyIE:supportOfMACiis
                IeDummyIE supportOfMACiis;
                supportOfMACiis = new IeDummyIE();
                supportOfMACiis.Decode(frame, cursor, context);
                OptionalsupportOfMACiis = supportOfMACiis;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:dummyIE:supportOfSPSOperation
                IeDummyIE supportOfSPSOperation;
                supportOfSPSOperation = new IeDummyIE();
                supportOfSPSOperation.Decode(frame, cursor, context);
                OptionalsupportOfSPSOperation = supportOfSPSOperation;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:dummyIE:supportOfControlChannelDRXOperation
                IeDummyIE supportOfControlChannelDRXOperation;
                supportOfControlChannelDRXOperation = new IeDummyIE();
                supportOfControlChannelDRXOperation.Decode(frame, cursor, context);
                OptionalsupportOfControlChannelDRXOperation = supportOfControlChannelDRXOperation;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:dummyIE:supportOfCSG
                IeDummyIE supportOfCSG;
                supportOfCSG = new IeDummyIE();
                supportOfCSG.Decode(frame, cursor, context);
                OptionalsupportOfCSG = supportOfCSG;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                //DEC: LTE/0/V/- F/0/_/-- D6:OctetStringValue:ue-RadioAccessCapabBandFDDList3
                IeUE_RadioAccessCapabBandFDDList3 ueRadioAccessCapabBandFDDList3;
                ueRadioAccessCapabBandFDDList3 = new IeUE_RadioAccessCapabBandFDDList3();
                ueRadioAccessCapabBandFDDList3.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabBandFDDList3 = ueRadioAccessCapabBandFDDList3;
            }
        }
    }
}
