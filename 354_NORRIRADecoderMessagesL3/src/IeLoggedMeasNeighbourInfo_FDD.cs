using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasNeighbourInfo_FDD
    {
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        public IeCPICH_RSCP cpich_RSCP { get; internal set; }
        public IeCPICH_Ec_N0 cpich_Ec_N0 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            IePrimaryCPICH_Info _primaryCPICH_Info = new IePrimaryCPICH_Info();
            _primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = _primaryCPICH_Info;
            IeCPICH_RSCP _cpich_RSCP = new IeCPICH_RSCP();
            _cpich_RSCP.Decode(frame, cursor, context);
            this.cpich_RSCP = _cpich_RSCP;
            IeCPICH_Ec_N0 _cpich_Ec_N0 = new IeCPICH_Ec_N0();
            _cpich_Ec_N0.Decode(frame, cursor, context);
            this.cpich_Ec_N0 = _cpich_Ec_N0;
        }
    }
}
