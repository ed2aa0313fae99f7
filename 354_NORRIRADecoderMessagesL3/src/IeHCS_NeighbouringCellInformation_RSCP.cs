using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHCS_NeighbouringCellInformation_RSCP
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHCS_PRIO Optionalhcs_PRIO { get; internal set; }
        public IeQ_HCS Optionalq_HCS { get; internal set; }
        public IeHCS_CellReselectInformation_RSCP hcs_CellReselectInformation { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlagstemp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagstemp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagstemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalhcs_PRIOtemp = new IeHCS_PRIO();
                Optionalhcs_PRIOtemp.Decode(frame, cursor, context);
                Optionalhcs_PRIO = Optionalhcs_PRIOtemp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalq_HCStemp = new IeQ_HCS();
                Optionalq_HCStemp.Decode(frame, cursor, context);
                Optionalq_HCS = Optionalq_HCStemp;
            }
            var hcs_CellReselectInformationtemp = new IeHCS_CellReselectInformation_RSCP();
            hcs_CellReselectInformationtemp.Decode(frame, cursor, context);
            hcs_CellReselectInformation = hcs_CellReselectInformationtemp;
        }
    }
}
