using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4
    {
        public IeDownlinkTimeslotsCodes_LCR_r4 dl_CCTrCH_TimeslotsCodes { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                IeDownlinkTimeslotsCodes_LCR_r4 tmpdl_CCTrCH_TimeslotsCodes = new IeDownlinkTimeslotsCodes_LCR_r4();
                tmpdl_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                this.dl_CCTrCH_TimeslotsCodes = tmpdl_CCTrCH_TimeslotsCodes;
            }
        }
        public IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4() { }
    }
#pragma warning restore
}
