using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// MBSFNservicesNotNotified-r7
    /// </summary>
    /// <remarks>
    /// MBSFNservicesNotNotified-r7 ::= SEQUENCE {
    ///    notificationOfAllMBSFNServicesInTheBand-r7      NULL                                             OPTIONAL
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFNservicesNotNotified_r7 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalnotificationOfAllMBSFNServicesInTheBand { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap _localVar1 = new IeAsn1OptionalBitmap();
          _localVar1.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = _localVar1;
          if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
          {
            IeDummyIE _localVar2 = new IeDummyIE();
            _localVar2.Decode(frame, cursor, context);
            OptionalnotificationOfAllMBSFNServicesInTheBand = _localVar2;
          }
        }
    };
};
