using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: L3/RRC26.331 9.1.2.2

    /// <summary>
    /// Class representing the Information Element 'InterRAT-HandoverInfo-v920ext-IEs'. 
    /// UE-Radio-Access-Capability, and optionally UE-Radio-AccessCapabilityComp2 retrieved from the source eNB or SGSN depending on the target RAT.
    /// 
    /// Source specification:  L3/RRC26.331 9.1.2.2
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v920ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_v920ext Optionalue_RadioAccessCapabilityInfo { get; internal set; }
        public IeUE_RadioAccessCapabilityComp2_v920ext Optionalue_RadioAccessCapabilityComp2 { get; internal set; }

      //AsnRef:   Optional IE present if No Aliasing: MOP/P0/MS/N alation: None Optional si sequence Directly accessible
        /// <summary>
        /// Decodes information element from a stream of unaligned bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Optional flag bitmap (NOT ASN!)
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;


            // 2 optional fields
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                //DEC: RRC26.331 F/0/_/-- D6:ANY:ue-RadioAccessCapabilityInfo
                IeUE_RadioAccessCapability_v920ext ueRadioAccessCapabilityinfo;
                ueRadioAccessCapabilityinfo = new IeUE_RadioAccessCapability_v920ext();
                ueRadioAccessCapabilityinfo.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityInfo = ueRadioAccessCapabilityinfo;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                //DEC: RRC26.331 F/0/_/-- D6:OctetStringValue:ue-RadioAccessCapabilityComp2
                IeUE_RadioAccessCapabilityComp2_v920ext ueRadioAccessCapabilityComp2;
                ueRadioAccessCapabilityComp2 = new IeUE_RadioAccessCapabilityComp2_v920ext();
                ueRadioAccessCapabilityComp2.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityComp2 = ueRadioAccessCapabilityComp2;
            }
        }
    }
}
