using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.L3 
{
    [System.Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityComp_ext    
    {
        # region properties 

        public IeRF_CapabBandListFDDComp_ext rf_CapabilityFDDComp { get; internal set;}
        # endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRF_CapabBandListFDDComp_ext rf_CapabilityFDDComp = new IeRF_CapabBandListFDDComp_ext();
            rf_CapabilityFDDComp.Decode(frame, cursor, context);
            this.rf_CapabilityFDDComp = rf_CapabilityFDDComp;
        }

    }
}
