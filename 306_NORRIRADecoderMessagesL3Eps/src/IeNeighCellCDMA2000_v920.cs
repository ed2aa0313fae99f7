using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel; 
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// ASN.1 ( From: 3GPP TS 36.331 v9.18.0 ) Type: IE_NeighCellCDMA2000_v920
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellCDMA2000_v920
    {
        public IeNeighCellsPerBandclassListCDMA2000_v920 neighCellsPerFreqList_v920 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var neighCellsPerFreqList = new IeNeighCellsPerBandclassListCDMA2000_v920();
            neighCellsPerFreqList.Decode(frame, cursor, context);
            neighCellsPerFreqList_v920 = neighCellsPerFreqList;
        }
    }
}
