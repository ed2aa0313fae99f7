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
    public partial class IeCipheringModeInfo
    {
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCipheringModeCommand cipheringModeCommand { get; internal set; }
        public IeActivationTime OptionalactivationTimeForDPCH { get; internal set; }
        public IeRB_ActivationTimeInfoList Optionalrb_DL_CiphActivationTimeInfo { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            IeCipheringModeCommand value = new IeCipheringModeCommand();
            value.Decode(frame, cursor, context);
            this.cipheringModeCommand = value;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTime value2 = new IeActivationTime();
                value2.Decode(frame, cursor, context);
                this.OptionalactivationTimeForDPCH = value2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRB_ActivationTimeInfoList value3 = new IeRB_ActivationTimeInfoList();
                value3.Decode(frame, cursor, context);
                this.Optionalrb_DL_CiphActivationTimeInfo = value3;
            }
        }
    }
}
