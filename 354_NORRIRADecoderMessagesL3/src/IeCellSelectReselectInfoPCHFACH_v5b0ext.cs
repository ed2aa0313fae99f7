using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCellSelectReselectInfoPCHFACH_v5b0ext
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeQ_Hyst_S_Fine Optionalq_Hyst_l_S_PCH { get; internal set; }
        public IeQ_Hyst_S_Fine Optionalq_Hyst_l_S_FACH { get; internal set; }
        public IeQ_Hyst_S_Fine Optionalq_Hyst_2_S_PCH { get; internal set; }
        public IeQ_Hyst_S_Fine Optionalq_Hyst_2_S_FACH { get; internal set; }
        public IeT_Reselection_S Optionalt_Reselection_S_PCH { get; internal set; }
        public IeT_Reselection_S_Fine Optionalt_Reselection_S_FACH { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQ_Hyst_S_Fine value = new IeQ_Hyst_S_Fine();
                value.Decode(frame, cursor, context);
                this.Optionalq_Hyst_l_S_PCH = value;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeQ_Hyst_S_Fine value2 = new IeQ_Hyst_S_Fine();
                value2.Decode(frame, cursor, context);
                this.Optionalq_Hyst_l_S_FACH = value2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeQ_Hyst_S_Fine value3 = new IeQ_Hyst_S_Fine();
                value3.Decode(frame, cursor, context);
                this.Optionalq_Hyst_2_S_PCH = value3;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeQ_Hyst_S_Fine value4 = new IeQ_Hyst_S_Fine();
                value4.Decode(frame, cursor, context);
                this.Optionalq_Hyst_2_S_FACH = value4;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeT_Reselection_S value5 = new IeT_Reselection_S();
                value5.Decode(frame, cursor, context);
                this.Optionalt_Reselection_S_PCH = value5;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeT_Reselection_S_Fine value6 = new IeT_Reselection_S_Fine();
                value6.Decode(frame, cursor, context);
                this.Optionalt_Reselection_S_FACH = value6;
            }
        }
    }
}
