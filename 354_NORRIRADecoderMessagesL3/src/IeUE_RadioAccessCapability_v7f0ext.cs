namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v7f0ext
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportofTxDivOnNonMIMOChannel { get; internal set; }
        
        public IePhysicalChannelCapability_LCR_r4 OptionalphysicalChannelCapability_LCR { get; internal set; }

        public IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext Optionalue_RadioAccessCapabilityComp_TDD128 { get; internal set; }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var bitmap40 = new IeAsn1OptionalBitmap();
        	bitmap40.Decode(frame, cursor, context, 3);
        	BitmapOfOptionalFlags = bitmap40;                                                                
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	var iedummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
        	iedummy.Decode(frame, cursor, context);
        	OptionalsupportofTxDivOnNonMIMOChannel = iedummy;                                                                                        
        	}                                                                                         
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        	{
        	var iephysical_channel_capability_lcr_r4 = new IePhysicalChannelCapability_LCR_r4();
        	iephysical_channel_capability_lcr_r4.Decode(frame, cursor, context);
        	OptionalphysicalChannelCapability_LCR = iephysical_channel_capability_lcr_r4;                                                                                                
        	}                                                                                             
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        	{
        	var ieue_radio_access_capability_comp_tdd128_v7f0ext = new IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext();
        	ieue_radio_access_capability_comp_tdd128_v7f0ext.Decode(frame, cursor, context);
        	Optionalue_RadioAccessCapabilityComp_TDD128 = ieue_radio_access_capability_comp_tdd128_v7f0ext;                                                                                                
        	}                                                 
        }
    }
}
