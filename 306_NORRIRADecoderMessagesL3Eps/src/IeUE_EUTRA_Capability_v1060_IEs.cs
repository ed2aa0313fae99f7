using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel; 
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// ASN.1 ( From: 3GPP TS 36.331 v9.18.0 ) Type: UE_EUTRA_Capability_v1060_IEs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_EUTRA_Capability_v1060_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_EUTRA_CapabilityAddXDD_Mode_v1060 Optionalfdd_Add_UE_EUTRA_Capabilities_v1060 { get; internal set; }

        public IeUE_EUTRA_CapabilityAddXDD_Mode_v1060 Optionaltdd_Add_UE_EUTRA_Capabilities_v1060 { get; internal set; }

        public IeRF_Parameters_v1060 Optionalrf_Parameters_v1060 { get; internal set; }

        public IeUE_EUTRA_Capability_v1090_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var optionalFlags = new IeAsn1OptionalBitmap();
            optionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = optionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var fddCapabilities = new IeUE_EUTRA_CapabilityAddXDD_Mode_v1060();
                fddCapabilities.Decode(frame, cursor, context);
                Optionalfdd_Add_UE_EUTRA_Capabilities_v1060 = fddCapabilities;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var tddCapabilities = new IeUE_EUTRA_CapabilityAddXDD_Mode_v1060();
                tddCapabilities.Decode(frame, cursor, context);
                Optionaltdd_Add_UE_EUTRA_Capabilities_v1060 = tddCapabilities;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var rfParameters = new IeRF_Parameters_v1060();
                rfParameters.Decode(frame, cursor, context);
                Optionalrf_Parameters_v1060 = rfParameters;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var nonCriticalExtension = new IeUE_EUTRA_Capability_v1090_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
