/*
 * Decodes an E-UTRA frequency entry: a one-flag presence bitmap, the mandatory IeEARFCN value, and
 * an optional IeEARFCNExtension. The extension is decoded only when the bitmap's flag 0 is set.
 * The bitmap is read first because it comes before the fields and decides whether the extension
 * bits are consumed.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEARFCNRange
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEARFCN earfcn { get; internal set; }
        public IeEARFCNExtension OptionalearfcnExt { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1); //1 fields
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            var earfcn_ = new IeEARFCN();
            earfcn_.Decode(frame, cursor, context);
            earfcn = earfcn_;
            // With the flag clear, no extension bits are read and OptionalearfcnExt remains null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional field mask verified
            {
                var OptionalValue_earfcnExt_ = new IeEARFCNExtension();
                OptionalValue_earfcnExt_.Decode(frame, cursor, context);
                OptionalearfcnExt = OptionalValue_earfcnExt_;
            }
        }
    }
}
