using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGSM_TargetCellInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeBCCH_ARFCN bcch_ARFCN { get; internal set; }
        public Frequency_Band frequency_band { get; internal set; }
        public IeBSIC Optionalbsic { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeBCCH_ARFCN ieBCCH_ARFCN = new IeBCCH_ARFCN();
            ieBCCH_ARFCN.Decode(frame, cursor, context);
            this.bcch_ARFCN = ieBCCH_ARFCN;
            this.frequency_band = (Frequency_Band)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeBSIC Optionalbsic = new IeBSIC();
                Optionalbsic.Decode(frame, cursor, context);
                this.Optionalbsic = Optionalbsic;
            }
        }
    }
}
