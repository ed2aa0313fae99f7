using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// T-CRMax
    /// </summary>
    /// <remarks>
    /// T-CRMax ::= CHOICE {
    ///    notUsed                             NULL,
    ///    t30                                 N-CR-T-CRMaxHyst,
    ///    t60                                 N-CR-T-CRMaxHyst,
    ///    t120                                N-CR-T-CRMaxHyst,
    ///    t180                                N-CR-T-CRMaxHyst,
    ///    t240                                N-CR-T-CRMaxHyst
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeT_CRMax 
    {
        public Byte _choice_2 { get; internal set; }
        public TagnotUsed OptionalnotUsed { get; internal set; }
        public IeN_CR_T_CRMaxHyst Optionalt30 { get; internal set; }
        public IeN_CR_T_CRMaxHyst Optionalt60 { get; internal set; }
        public IeN_CR_T_CRMaxHyst Optionalt120 { get; internal set; }
        public IeN_CR_T_CRMaxHyst Optionalt180 { get; internal set; }
        public IeN_CR_T_CRMaxHyst Optionalt240 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
          switch (_choice_2)
          {
            case (byte)0:
              {
                {
                  TagnotUsed _localVar3 = new TagnotUsed();
                  _localVar3.Decode(frame, cursor, context);
                  OptionalnotUsed = _localVar3;
                }
              }
              break;
            case (byte)1:
              {
                {
                  IeN_CR_T_CRMaxHyst _localVar4 = new IeN_CR_T_CRMaxHyst();
                  _localVar4.Decode(frame, cursor, context);
                  Optionalt30 = _localVar4;
                }
              }
              break;
            case (byte)2:
              {
                {
                  IeN_CR_T_CRMaxHyst _localVar5 = new IeN_CR_T_CRMaxHyst();
                  _localVar5.Decode(frame, cursor, context);
                  Optionalt60 = _localVar5;
                }
              }
              break;
            case (byte)3:
              {
                {
                  IeN_CR_T_CRMaxHyst _localVar6 = new IeN_CR_T_CRMaxHyst();
                  _localVar6.Decode(frame, cursor, context);
                  Optionalt120 = _localVar6;
                }
              }
              break;
            case (byte)4:
              {
                {
                  IeN_CR_T_CRMaxHyst _localVar7 = new IeN_CR_T_CRMaxHyst();
                  _localVar7.Decode(frame, cursor, context);
                  Optionalt180 = _localVar7;
                }
              }
              break;
            case (byte)5:
              {
                {
                  IeN_CR_T_CRMaxHyst _localVar8 = new IeN_CR_T_CRMaxHyst();
                  _localVar8.Decode(frame, cursor, context);
                  Optionalt240 = _localVar8;
                }
              }
              break;
          } // switch
        }
      #region helper classes
      /// <summary>
      ///  notUsed
      /// </summary>
      /// <remarks>
      ///     notUsed  NULL,
      /// </remarks>
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class 
      TagnotUsed 
      {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
      };
      #endregion
    };
};
