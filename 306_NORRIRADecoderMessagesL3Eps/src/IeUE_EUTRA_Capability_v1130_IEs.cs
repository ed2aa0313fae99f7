using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_EUTRA_Capability_v1130_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters_v1130 pdcp_Parameters_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1130 OptionalphyLayerParameters_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1130 rf_Parameters_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1130 measParameters_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_v1130 interRAT_ParametersCDMA2000_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeOther_Parameters_r11 otherParameters_r11 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130 Optionalfdd_Add_UE_EUTRA_Capabilities_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130 Optionaltdd_Add_UE_EUTRA_Capabilities_v1130 { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1170_IEs OptionalnonCriticalExtension { internal set; get; }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            var n0229 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            n0229.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = n0229;
            var n0230 = new NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters_v1130();
            n0230.Decode(frame, cursor, context);
            this.pdcp_Parameters_v1130 = n0230;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var n0231 = new NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1130();
                n0231.Decode(frame, cursor, context);
                this.OptionalphyLayerParameters_v1130 = n0231;
            }
            var n0232 = new NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1130();
            n0232.Decode(frame, cursor, context);
            this.rf_Parameters_v1130 = n0232;
            var n0233 = new NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1130();
            n0233.Decode(frame, cursor, context);
            this.measParameters_v1130 = n0233;
            var n0234 = new NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_v1130();
            n0234.Decode(frame, cursor, context);
            this.interRAT_ParametersCDMA2000_v1130 = n0234;
            var n0235 = new NORRIRA.Decoder.Messages.L3Eps.IeOther_Parameters_r11();
            n0235.Decode(frame, cursor, context);
            this.otherParameters_r11 = n0235;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var n0236 = new NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130();
                n0236.Decode(frame, cursor, context);
                this.Optionalfdd_Add_UE_EUTRA_Capabilities_v1130 = n0236;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var n0237 = new NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130();
                n0237.Decode(frame, cursor, context);
                this.Optionaltdd_Add_UE_EUTRA_Capabilities_v1130 = n0237;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var n0238 = new NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1170_IEs();
                n0238.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = n0238;
            }
        }
	}
}
