using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: DL_CounterSynchronisationInfo_r5
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CounterSynchronisationInfo_r5 
    {
        #region Choice & Optional Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_WithPDCP_InfoList Optionalrb_WithPDCP_InfoList { get; internal set; }
        public IeRB_PDCPContextRelocationList Optionalrb_PDCPContextRelocationList { get; internal set; }
        #endregion

        /// <summary>
        /// IE: DL_CounterSynchronisationInfo_r5
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
            bitmap__optionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap__optionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var option__rb_WithPDCP_InfoList = new IeRB_WithPDCP_InfoList();
                option__rb_WithPDCP_InfoList.Decode(frame, cursor, context);
                Optionalrb_WithPDCP_InfoList = option__rb_WithPDCP_InfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var option__rb_PDCPContextRelocationList = new IeRB_PDCPContextRelocationList();
                option__rb_PDCPContextRelocationList.Decode(frame, cursor, context);
                Optionalrb_PDCPContextRelocationList = option__rb_PDCPContextRelocationList;
            }
        }
    }
}
