 using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEvent1b_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public TriggeringCondition1 triggeringCondition { get; internal set; }
        public IeReportingRange reportingRange { get; internal set; }
        public IeForbiddenAffectCellList_r4 OptionalforbiddenAffectCellList { get; internal set; }
        public IeW w { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap BitmapOfOptionalFlags__tmp__ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags__tmp__.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags__tmp__;
            int triggeringCondition__itemint32 = (int)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 2);
            this.triggeringCondition = (TriggeringCondition1)triggeringCondition__itemint32;
            IeReportingRange reportingRange__tmp__ = new IeReportingRange();
            reportingRange__tmp__.Decode(frame, cursor, context);
            this.reportingRange = reportingRange__tmp__;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeForbiddenAffectCellList_r4 OptionalforbiddenAffectCellList__tmp__ = new IeForbiddenAffectCellList_r4();
                OptionalforbiddenAffectCellList__tmp__.Decode(frame, cursor, context);
                this.OptionalforbiddenAffectCellList = OptionalforbiddenAffectCellList__tmp__;
            }
            IeW w__tmp__ = new IeW();
            w__tmp__.Decode(frame, cursor, context);
            this.w = w__tmp__;
        }
    }
}
