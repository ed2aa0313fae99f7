using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMBMS_TranspChInfoForTrCh_r6
    {
        public IeMBMS_CommonTrChIdentity commonTrChIdentity { get; internal set; }
        public IeTransportFormatSet transportFormatSet { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
var item_commonTrChIdentity = new IeMBMS_CommonTrChIdentity();
item_commonTrChIdentity.Decode(frame, cursor, context);
commonTrChIdentity = item_commonTrChIdentity;
var item_transportFormatSet = new IeTransportFormatSet();
item_transportFormatSet.Decode(frame, cursor, context);
transportFormatSet = item_transportFormatSet;
}
        }
    }
}
