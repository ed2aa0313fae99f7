using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// QualityMeasuredResults
    /// </summary>
    /// <remarks>
    /// QualityMeasuredResults ::= SEQUENCE {
    ///    blerMeasurementResultsList           BLER-MeasurementResultsList                    OPTIONAL,
    ///    reportType   CHOICE {
    ///       fdd                               NULL,
    ///       tdd                               SEQUENCE {
    ///          sir-MeasurementResults            SIR-MeasurementList                            OPTIONAL
    ///       }
    ///    }
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualityMeasuredResults 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeBLER_MeasurementResultsList OptionalblerMeasurementResultsList { get; internal set; }
        public Byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap _localVar1 = new IeAsn1OptionalBitmap();
          _localVar1.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = _localVar1;
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
          {
            IeBLER_MeasurementResultsList _localVar2 = new IeBLER_MeasurementResultsList();
            _localVar2.Decode(frame, cursor, context);
            OptionalblerMeasurementResultsList = _localVar2;
          }
          _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          switch (_choice_2)
          {
            case (byte)0:
              {
                {
                  Tagfdd _localVar3 = new Tagfdd();
                  _localVar3.Decode(frame, cursor, context);
                  Optionalfdd = _localVar3;
                }
              }
              break;
            case (byte)1:
              {
                {
                  Tagtdd _localVar4 = new Tagtdd();
                  _localVar4.Decode(frame, cursor, context);
                  Optionaltdd = _localVar4;
                }
              }
              break;
          } // switch
        }
      #region helper classes
      /// <summary>
      ///  fdd
      /// </summary>
      /// <remarks>
      ///     fdd  NULL,
      /// </remarks>
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class 
      Tagfdd 
      {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
      };

      /// <summary>
      ///  tdd
      /// </summary>
      /// <remarks>
      ///     tdd  SEQUENCE {
      ///        sir-MeasurementResults            SIR-MeasurementList                            OPTIONAL
      ///     }
      /// </remarks>
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class 
      Tagtdd 
      {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
        public IeSIR_MeasurementList Optionalsir_MeasurementResults { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap _localVar1 = new IeAsn1OptionalBitmap();
          _localVar1.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlagstdd = _localVar1;
          if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
          {
            IeSIR_MeasurementList _localVar2 = new IeSIR_MeasurementList();
            _localVar2.Decode(frame, cursor, context);
            Optionalsir_MeasurementResults = _localVar2;
          }
        }
      };
      #endregion
    };
};
