using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeNewIntraFreqCellSI_RSCP
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntraFreqCellID OptionalintraFreqCellID { get; internal set; }
        public IeCellInfoSI_RSCP cellInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntraFreqCellID Optionalintra_freq_cell_id = new IeIntraFreqCellID();
                Optionalintra_freq_cell_id.Decode(frame, cursor, context);
                OptionalintraFreqCellID = Optionalintra_freq_cell_id;
            }
            IeCellInfoSI_RSCP cell_info = new IeCellInfoSI_RSCP();
            cell_info.Decode(frame, cursor, context);
            cellInfo = cell_info;
        }
    }
}
