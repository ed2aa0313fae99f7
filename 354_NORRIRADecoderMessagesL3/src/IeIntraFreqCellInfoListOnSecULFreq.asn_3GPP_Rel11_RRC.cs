using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeIntraFreqCellInfoListOnSecULFreq.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeIntraFreqCellInfoListOnSecULFreq
    {
        public IeIntraFreqCellInfoListInfoOnSecULFreq intraFreqCellInfoListOnSecULFreq { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Sequences*/
            intraFreqCellInfoListOnSecULFreq = new IeIntraFreqCellInfoListInfoOnSecULFreq();
            intraFreqCellInfoListOnSecULFreq.Decode(frame, cursor, context);
        }
    }
}
