namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  partial class IePSI3bis_Wrapper
{
    public IePSI3bis_Contents contents { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var remainingBitCount = cursor.BitsLeft;
        var totalByteCount = 30;
        var cursor_contents = Utility.CopyAndZeroPadDataFrame(frame, cursor, remainingBitCount, totalByteCount * 8);
        IePSI3bis_Contents tempcontents = new IePSI3bis_Contents();
        tempcontents.Decode(cursor_contents.Frame, cursor_contents.Cursor, context);
        this.contents = tempcontents;
    }
}
}
