using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeALM_keplerianParameters
    {
        public byte t_oa { get; internal set; }

        public byte iod_a { get; internal set; }

        public IeGANSS_SAT_Info_Almanac_KpList sat_info_kpList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.t_oa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.iod_a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IeGANSS_SAT_Info_Almanac_KpList satInfoList = new IeGANSS_SAT_Info_Almanac_KpList();
            satInfoList.Decode(frame, cursor, context);
            this.sat_info_kpList = satInfoList;
        }
    }
}
