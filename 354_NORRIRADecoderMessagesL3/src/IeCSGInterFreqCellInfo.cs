using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeCSGInterFreqCellInfo
    {
        public IeFrequencyInfo frequencyInfo { get; internal set; }
        public IeCSGCellInfoList cSGInterFreqCellInfoListperFreq { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieFrequencyInfo = new IeFrequencyInfo();

            ieFrequencyInfo.Decode(frame, cursor, context);
            frequencyInfo = ieFrequencyInfo;

            var ieCSGCellInfoList = new IeCSGCellInfoList();

            ieCSGCellInfoList.Decode(frame, cursor, context);
            cSGInterFreqCellInfoListperFreq = ieCSGCellInfoList;
        }
    }
}
