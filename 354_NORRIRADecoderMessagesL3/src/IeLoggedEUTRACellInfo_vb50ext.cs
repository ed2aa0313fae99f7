using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeLoggedEUTRACellInfo-vb50ext.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedEUTRACellInfo_vb50ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeEARFCNExtension Optionalearfcn{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeEARFCNExtension ie = new IeEARFCNExtension();
                ie.Decode(frame, cursor, context);
                this.Optionalearfcn = ie;
            }
        }
    }
}
