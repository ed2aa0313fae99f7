using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUE_RadioAccessCapability_v370ext
    {
        public IeUE_RadioAccessCapabBandFDDList ue_RadioAccessCapabBandFDDList { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
var item_ue_RadioAccessCapabBandFDDList = new IeUE_RadioAccessCapabBandFDDList();
item_ue_RadioAccessCapabBandFDDList.Decode(frame, cursor, context);
ue_RadioAccessCapabBandFDDList = item_ue_RadioAccessCapabBandFDDList;
}
        }
    }
}
