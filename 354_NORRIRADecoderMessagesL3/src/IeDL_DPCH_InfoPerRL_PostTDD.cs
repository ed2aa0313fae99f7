using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoPerRL_PostTDD
    {
        
        public IeDownlinkTimeslotsCodes dl_DPCH_TimeslotsCodes { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_dl_DPCH_TimeslotsCodes = new IeDownlinkTimeslotsCodes();
            local_dl_DPCH_TimeslotsCodes.Decode(frame, cursor, context);
            this.dl_DPCH_TimeslotsCodes = local_dl_DPCH_TimeslotsCodes;
        }
    }
}
