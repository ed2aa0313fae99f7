using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeALM_NAVKeplerianSet
    {
        public byte t_oa { get; internal set; }

        public IeGANSS_SAT_Info_Almanac_NAVkpList sat_info_NAVkpList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.t_oa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeGANSS_SAT_Info_Almanac_NAVkpList satInfoList = new IeGANSS_SAT_Info_Almanac_NAVkpList();
            satInfoList.Decode(frame, cursor, context);
            this.sat_info_NAVkpList = satInfoList;
        }
    }
}
