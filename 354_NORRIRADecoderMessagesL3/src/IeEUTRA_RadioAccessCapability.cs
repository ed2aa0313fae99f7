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
    public class IeEUTRA_RadioAccessCapability
    {
        
        public IeAsn1PerDynamicOctetString ue_EUTRA_Capability { get; internal set; }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var ieasn1_per_dynamic_octet_string = new IeAsn1PerDynamicOctetString();
        	ieasn1_per_dynamic_octet_string.Decode(frame, cursor, context);
        	ue_EUTRA_Capability = ieasn1_per_dynamic_octet_string;                                                                                                
        }
    }
}
