using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// InterRATInfo-r6
    /// </summary>
    /// <remarks>
    /// InterRATInfo-r6 ::= SEQUENCE {
    ///    rat                           ENUMERATED {gsm},
    ///    -- Cond gsm
    ///    gsm-TargetCellInfoList        GSM-TargetCellInfoList                OPTIONAL
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATInfo_r6 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public InterRATInfo rat { get; internal set; }
        public IeGSM_TargetCellInfoList Optionalgsm_TargetCellInfoList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap _localVar1 = new IeAsn1OptionalBitmap();
          _localVar1.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = _localVar1;
          rat = InterRATInfo.gsm;
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
          {
            IeGSM_TargetCellInfoList _localVar2 = new IeGSM_TargetCellInfoList();
            _localVar2.Decode(frame, cursor, context);
            Optionalgsm_TargetCellInfoList = _localVar2;
          }
        }
    };
};
