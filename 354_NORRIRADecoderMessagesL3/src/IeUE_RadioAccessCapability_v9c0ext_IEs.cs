using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UE-RadioAccessCapability-v9c0ext-IEs
    /// </summary>
    /// <remarks>
    /// UE-RadioAccessCapability-v9c0ext-IEs ::= SEQUENCE {
    ///    voiceOverUTRA-PS-HS-Support     NULL                                                                        OPTIONAL,
    ///    srvcc-SupportFromUTRA-to-UTRA   NULL                                                                        OPTIONAL,
    ///    srvcc-SupportFromUTRA-to-GERAN  NULL                                                                        OPTIONAL,
    ///    ue-supportMac-renbebexWindowSizeExtension NULL                                                                        OPTIONAL
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v9c0ext_IEs 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalvoiceOverUTRA_PS_HS_Support { get; internal set; }
        public IeDummyIE Optionalsrvcc_SupportFromUTRA_to_UTRA { get; internal set; }
        public IeDummyIE Optionalsrvcc_SupportFromUTRA_to_GERAN { get; internal set; }
        public IeDummyIE Optionalue_supportMac_renbebexWindowSizeExtension { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap _localVar1 = new IeAsn1OptionalBitmap();
          _localVar1.Decode(frame, cursor, context, 4);
          BitmapOfOptionalFlags = _localVar1;
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
          {
            IeDummyIE _localVar2 = new IeDummyIE();
            _localVar2.Decode(frame, cursor, context);
            OptionalvoiceOverUTRA_PS_HS_Support = _localVar2;
          }
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
          {
            IeDummyIE _localVar3 = new IeDummyIE();
            _localVar3.Decode(frame, cursor, context);
            Optionalsrvcc_SupportFromUTRA_to_UTRA = _localVar3;
          }
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
          {
            IeDummyIE _localVar4 = new IeDummyIE();
            _localVar4.Decode(frame, cursor, context);
            Optionalsrvcc_SupportFromUTRA_to_GERAN = _localVar4;
          }
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
          {
            IeDummyIE _localVar5 = new IeDummyIE();
            _localVar5.Decode(frame, cursor, context);
            Optionalue_supportMac_renbebexWindowSizeExtension = _localVar5;
          }
        }
    };
};
