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
    public partial class IeSysInfoType5_v890ext_IEs
    {
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeFrequencyInfoTDD OptionalsecondFrequencyInfo { get; internal set; }
        public IeCommonEDCHSystemInfo OptionalcommonEDCHSystemInfo { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeFrequencyInfoTDD value = new IeFrequencyInfoTDD();
                value.Decode(frame, cursor, context);
                this.OptionalsecondFrequencyInfo = value;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCommonEDCHSystemInfo value2 = new IeCommonEDCHSystemInfo();
                value2.Decode(frame, cursor, context);
                this.OptionalcommonEDCHSystemInfo = value2;
            }
        }
    }
}
