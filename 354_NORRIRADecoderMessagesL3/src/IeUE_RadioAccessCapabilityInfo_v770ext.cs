using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UE-RadioAccessCapabilityInfo-v770ext SEQUENCE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeUE_RadioAccessCapabilityInfo_v770ext
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// Optional Flags bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeRF_Capability_v770ext Optionalrf_Capability { get; internal set; }

        /// <summary>
        /// PhysicalChannelCapabilityInfo-v770ext
        /// </summary>
        public IePhysicalChannelCapabilityInfo_v770ext physicalChannelCapability { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeDummyIE OptionalganssSupportIndication { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeDummyIE Optionalmac_renbebexSupport { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public UE_SpecificCapabilityInformation_LCRTDD? Optionalue_SpecificCapabilityInformation { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeAsn1OptionalBitmap
            var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;

            //IeRF_Capability_v770ext
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var localOptionalrf_Capability = new IeRF_Capability_v770ext();
                localOptionalrf_Capability.Decode(frame, cursor, context);
                Optionalrf_Capability = localOptionalrf_Capability;
            }

            //IePhysicalChannelCapabilityInfo_v770ext
            var localphysicalChannelCapability = new IePhysicalChannelCapabilityInfo_v770ext();
            localphysicalChannelCapability.Decode(frame, cursor, context);
            this.physicalChannelCapability = localphysicalChannelCapability;

            //IeDummyIE
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var localOptionalganssSupportIndication = new IeDummyIE();
                localOptionalganssSupportIndication.Decode(frame, cursor, context);
                OptionalganssSupportIndication = localOptionalganssSupportIndication;
            }

            //IeDummyIE
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var localOptionalmac_renbebexSupport = new IeDummyIE();
                localOptionalmac_renbebexSupport.Decode(frame, cursor, context);
                Optionalmac_renbebexSupport = localOptionalmac_renbebexSupport;
            }

            //UE_SpecificCapabilityInformation_LCRTDD
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int FieldValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionalue_SpecificCapabilityInformation = (UE_SpecificCapabilityInformation_LCRTDD)FieldValue;
            }


	    }
	    #endregion
    }
}
