using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PDSCH_Information
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        #region IePDSCH_SHO_DCH_Info
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePDSCH_SHO_DCH_Info Optionaldummy1 { get; internal set; }
        #endregion

        #region IePDSCH_CodeMapping
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePDSCH_CodeMapping Optionaldummy2 { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Optional bit map
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tmp = new IePDSCH_SHO_DCH_Info();
                tmp.Decode(frame, cursor, context);
                Optionaldummy1 = tmp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var tmp = new IePDSCH_CodeMapping();
                tmp.Decode(frame, cursor, context);
                Optionaldummy2 = tmp;
            }
        }
    }
}
