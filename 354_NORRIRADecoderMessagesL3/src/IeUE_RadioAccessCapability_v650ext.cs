using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UE-RadioAccessCapability-v650ext
    /// </summary>
    /// <remarks>
    /// UE-RadioAccessCapability-v650ext ::= SEQUENCE {
    ///    -- Cond Total
    ///    ue-RadioAccessCapabBandFDDList2         UE-RadioAccessCapabBandFDDList2,
    ///    -- Cond Total expand
    ///    ue-RadioAccessCapabBandFDDList-ext      UE-RadioAccessCapabBandFDDList-ext      OPTIONAL
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v650ext 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapabBandFDDList2 ue_RadioAccessCapabBandFDDList2 { get; internal set; }
        public IeUE_RadioAccessCapabBandFDDList_ext Optionalue_RadioAccessCapabBandFDDList_ext { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap _localVar1 = new IeAsn1OptionalBitmap();
          _localVar1.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = _localVar1;
          IeUE_RadioAccessCapabBandFDDList2 _localVar2 = new IeUE_RadioAccessCapabBandFDDList2();
          _localVar2.Decode(frame, cursor, context);
          ue_RadioAccessCapabBandFDDList2 = _localVar2;
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
          {
            IeUE_RadioAccessCapabBandFDDList_ext _localVar3 = new IeUE_RadioAccessCapabBandFDDList_ext();
            _localVar3.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabBandFDDList_ext = _localVar3;
          }
        }
    };
};
