using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RX_TX_ReportEntry
    {
        
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        
        public IeUE_RX_TX_TimeDifferenceType1 ue_RX_TX_TimeDifferenceType1 { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_primaryCPICH_Info = new IePrimaryCPICH_Info();
            local_primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = local_primaryCPICH_Info;
            
            var local_ue_RX_TX_TimeDifferenceType1 = new IeUE_RX_TX_TimeDifferenceType1();
            local_ue_RX_TX_TimeDifferenceType1.Decode(frame, cursor, context);
            this.ue_RX_TX_TimeDifferenceType1 = local_ue_RX_TX_TimeDifferenceType1;
        }
    }
}
