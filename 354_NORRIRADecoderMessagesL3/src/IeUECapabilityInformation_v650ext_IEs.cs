namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUECapabilityInformation_v650ext_IEs
    {
        
        public IeUE_RadioAccessCapability_v650ext ue_RadioAccessCapability_v650ext { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeUE_RadioAccessCapability_v650ext xue_RadioAccessCapability_v650ext = new IeUE_RadioAccessCapability_v650ext();
            xue_RadioAccessCapability_v650ext.Decode(frame, cursor, context);
            this.ue_RadioAccessCapability_v650ext = xue_RadioAccessCapability_v650ext;
        }
    }
}
